/*
 * Saves and loads a grouped-channel configuration in the gca.init file. The file holds one
 * base-channel entry tagged #canalbase# and one entry per scheduled program tagged #programa#,
 * each a '*'-separated list of fields. SaveConfiguration clears the file, then writes the base
 * channel (if any) and then every program. ReadConfiguration parses the entries back by field
 * position, so the two sides must keep the same field order. When a stored entry has no streaming
 * URL, GetStreamingServer derives one from the IP and port, and any exception is logged under this
 * class's name and rethrown.
 */
using Taldanor.Net.Entities;
using Taldanor.Net.Model;
using System;
using System.Collections.Generic;

namespace Taldanor.Net.Utils
{
    public static class GroupChannelFile
    {
        private const string _className = "Taldanor.Net.Utils.GroupChannelFile";

        public static void SaveConfiguration(GroupChannelConfiguration groupChannelConfiguration)
        {
            try
            {
                IOManager myIoSncWrt = new IOManager("gca.init", false);

                myIoSncWrt.CreateFileIni_IfNoExists(false, "gca.init");

                myIoSncWrt.Clear();

                // A null base channel writes no #canalbase# entry, and ReadConfiguration then
                // leaves BaseChannel unset.
                if (groupChannelConfiguration.BaseChannel != null)
                {
                    WriteBaseChannel(myIoSncWrt, groupChannelConfiguration.BaseChannel);
                }

                foreach (GCProgModel channel in groupChannelConfiguration.Channels)
                {
                    WriteChannel(myIoSncWrt, channel);
                }

            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
                throw;
            }
        }

        public static GroupChannelConfiguration ReadConfiguration()
        {
            try
            {
                IOManager myIoSncRead = new IOManager("gca.init", false);

                // Channels starts as an empty list, so callers get an empty list rather than null
                // when no program entries are stored.
                var gcProgModels = new GroupChannelConfiguration()
                {
                    Channels = new List<GCProgModel>()
                };

                // A null or empty result for this tag means no base channel was saved.
                string rSearchText = myIoSncRead.ReadAllLinesByWord("#canalbase#");

                if (!string.IsNullOrEmpty(rSearchText))
                {
                    // Positions follow WriteBaseChannel: 1 name, 2 IP, 3 port, 4 channel id, 5
                    // streaming URL, 6 streaming service id.
                    string[] separatedTextLine = rSearchText.Split('*');
                    string channelIp = separatedTextLine[2];
                    string channelPort = separatedTextLine[3];

                    // The stored URL is used only when the entry has at least seven fields;
                    // otherwise a URL is rebuilt from the IP and port.
                    GetStreamingServer(separatedTextLine, channelIp, channelPort, 7, 5, 6, out string streamingUrl, out int idStreamingService);

                    var gcModel = new GCModel
                    {
                        NombreCanal = separatedTextLine[1],
                        IPCanal = channelIp,
                        PuertoCanal = channelPort,
                        IdCanal = Convert.ToInt32(separatedTextLine[4]),
                        StreamingUrl = streamingUrl,
                        IdStreamingService = idStreamingService
                    };

                    gcProgModels.BaseChannel = gcModel;
                }

                var programs = myIoSncRead.ReadAllLinesByWord("#programa#");

                if (!string.IsNullOrEmpty(programs))
                {
                    // Matching program entries arrive as one string separated by ';', so each
                    // piece is one program.
                    string[] channelSplit = programs.Split(';');

                    foreach (string channel in channelSplit)
                    {
                        // Positions follow WriteChannel: 1 program name, 2 start date, 3 end date,
                        // 4 and 5 start and end hour, 6 to 12 the seven day flags, 13 and 14 start
                        // and end minute, 15 channel name, 16 IP, 17 port, 18 channel id, 19
                        // streaming URL, 20 streaming service id.
                        string[] separatedText = channel.Split('*');

                        string channelIp = separatedText[16];
                        string channelPort = separatedText[17];

                        // Entries with fewer than 20 fields, or an empty field 19, get a URL
                        // derived from the IP and port.
                        GetStreamingServer(separatedText, channelIp, channelPort, 20, 19, 20, out string streamingUrl, out int idStreamingService);

                        // An empty end date reads back as null, empty hour and minute fields as
                        // -1, and an empty channel id as 0; text that cannot be parsed throws and
                        // aborts the whole read.
                        gcProgModels.Channels.Add(
                            new GCProgModel()
                            {
                                NombrePrograma = separatedText[1],
                                FechaInicio = Convert.ToDateTime(separatedText[2]),
                                FechaFinal = GetDateTime(separatedText[3]),
                                HoraInicio = GetValue(separatedText[4]),
                                HoraFinal = GetValue(separatedText[5]),
                                DayL = separatedText[6],
                                DayM = separatedText[7],
                                DayX = separatedText[8],
                                DayJ = separatedText[9],
                                DayV = separatedText[10],
                                DayS = separatedText[11],
                                DayD = separatedText[12],
                                MinutoInicio = GetValue(separatedText[13]),
                                MinutoFinal = GetValue(separatedText[14]),
                                NombreCanal = separatedText[15],
                                IPCanal = channelIp,
                                PuertoCanal = channelPort,
                                IdCanal = GetValue(separatedText[18], 0),
                                StreamingUrl = streamingUrl,
                                IdStreamingService = idStreamingService
                            });
                    }
                }

                return gcProgModels;
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
                throw;
            }
        }

        private static void GetStreamingServer(string[] channel, string ip, string port, int length, int streamingUrlPosition, int idStreamingServicePosition, out string streamingUrl, out int idStreamingService)
        {
            if (channel.Length < length || string.IsNullOrEmpty(channel[streamingUrlPosition]))
            {
                // An IP containing this marker text selects service 1 with plain http; any other
                // IP gets service 2 with https.
                if (ip.Contains("motivaradio"))
                {
                    idStreamingService = 1;

                    streamingUrl = "http://" + ip + ":" + port;
                }
                else
                {
                    idStreamingService = 2;

                    streamingUrl = "https://" + ip + ":" + port;
                }
            }
            else
            {
                streamingUrl = channel[streamingUrlPosition];
                // An unparseable service id leaves idStreamingService at 0 instead of throwing.
                _ = int.TryParse(channel[idStreamingServicePosition], out idStreamingService);
            }
        }

        private static void WriteBaseChannel(IOManager myIoSncWrt, GCModel channel)
        {
            // Field order here must match the positions ReadConfiguration reads: tag, name, IP,
            // port, id, URL, service id.
            myIoSncWrt.WriteNWL("#canalbase#*" + channel.NombreCanal + "*" + channel.IPCanal + "*" + channel.PuertoCanal + "*" + channel.IdCanal +
                            "*" + channel.StreamingUrl + "*" + channel.IdStreamingService);
        }

        private static void WriteChannel(IOManager myIoSncWrt, GCProgModel channel)
        {
            // Null dates, hours and minutes are written as empty fields, so every later field
            // keeps its fixed position. Dates are written with DateTime.ToString and read with
            // Convert.ToDateTime, both using the current culture, so the file must be read under
            // the culture that wrote it.
            myIoSncWrt.WriteNWL("#programa#*" + channel.NombrePrograma + "*" + channel.FechaInicio + "*" + GetValue(channel.FechaFinal) + "*" + GetValue(channel.HoraInicio) +
                                "*" + GetValue(channel.HoraFinal) + "*" + channel.DayL + "*" + channel.DayM + "*" + channel.DayX + "*" + channel.DayJ + "*" +
                                channel.DayV + "*" + channel.DayS + "*" + channel.DayD + "*" + GetValue(channel.MinutoInicio) + "*" + GetValue(channel.MinutoFinal) +
                                "*" + channel.NombreCanal + "*" + channel.IPCanal + "*" + channel.PuertoCanal + "*" + channel.IdCanal + "*" + channel.StreamingUrl + "*" + channel.IdStreamingService);
        }

        private static string GetValue(DateTime? dateTime)
        {
            if (!dateTime.HasValue)
            {
                return string.Empty;
            }

            return dateTime.Value.ToString();
        }

        /// <summary>
        /// Null becomes an empty string, so the field slot stays present but blank.
        /// </summary>
        private static string GetValue(int? value)
        {
            if (!value.HasValue)
            {
                return string.Empty;
            }

            return value.Value.ToString();
        }

        /// <summary>
        /// Turns null or empty text into defaultValue and parses anything else with
        /// Convert.ToInt32, which throws on non-numeric text. Example: "" gives -1 and "15" gives
        /// 15.
        /// </summary>
        private static int GetValue(string value, int defaultValue = -1)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Null or empty text gives null rather than a default date; anything else is parsed with
        /// Convert.ToDateTime.
        /// </summary>
        private static DateTime? GetDateTime(string value)
        {
            DateTime? dateTime = null;

            if (!string.IsNullOrEmpty(value))
            {
                dateTime = Convert.ToDateTime(value);
            }

            return dateTime;
        }
    }
}
