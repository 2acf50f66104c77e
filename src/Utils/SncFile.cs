/*
 * Stores and loads player settings and a list of channels in the snc.init file as tagged entries.
 * The entries are shuffle, volume and treble values, then one #canal# entry per channel holding
 * '*'-separated id, name, IP, streaming URL and service id. SaveConfiguration writes the favourite
 * channel first and adds other channels only when no stored entry has the same id, name and IP.
 * ReadConfiguration parses the settings and every channel entry into an SncConfiguration, deriving
 * a streaming URL from the IP when an entry lacks one. Exceptions are logged under this class's
 * name and rethrown.
 */
using Taldanor.Net.Entities;
using Taldanor.Net.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Taldanor.Net.Utils
{
    public static class SncFile
    {
        private const string _className = "Taldanor.Net.Utils.SncFile";

        public static void SaveConfiguration(SncConfiguration sncConfiguration)
        {
            try
            {
                var myIoSncWrt = new IOManager("snc.init", false);

                // Guarda la configuración de reproductor en el documento de preferencias snc.init
                myIoSncWrt.Write("#Shufle#" + sncConfiguration.Shufle);

                myIoSncWrt.WriteNWL("#Volumen#" + sncConfiguration.Volumen.ToString());

                myIoSncWrt.WriteNWL("#Treble#" + sncConfiguration.Treble.ToString());

                IEnumerable<NetModel> channels;

                if (sncConfiguration.FavouriteChannel != null)
                {
                    WriteChannel(myIoSncWrt, sncConfiguration.FavouriteChannel);

                    // The rest are filtered by Id, so a channel with the favourite's Id is not
                    // written a second time.
                    channels = sncConfiguration.Channels.Where(x => x.Id != sncConfiguration.FavouriteChannel.Id);
                }
                else
                {
                    channels = sncConfiguration.Channels;
                }

                foreach (NetModel channel in channels)
                {
                    // The lookup runs once per channel, after any writes made in earlier
                    // iterations.
                    var rSearchText = myIoSncWrt.ReadAllLinesByWord("#canal#");

                    // A null lookup means no channel is stored yet, so the channel is written
                    // without a duplicate check.
                    if (rSearchText != null)
                    {
                        string[] channelSplit = rSearchText.Split(';');

                        // Stored entries carry five fields; the channel is matched on the first three.
                        if (!channelSplit.Any(c => string.Join("*", c.Split('*').Take(3)) == channel.Id.ToString() + "*" + channel.NombreCanal + "*" + channel.IP))
                        {
                            WriteChannel(myIoSncWrt, channel);
                        }
                    }
                    else
                    {
                        WriteChannel(myIoSncWrt, channel);
                    }
                }
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
                throw;
            }
        }

        public static SncConfiguration ReadConfiguration()
        {
            try
            {
                var myIoSncRead = new IOManager("snc.init", false);

                // A missing or non-numeric value leaves volume at 0, and treble on the next line
                // behaves the same way.
                _ = int.TryParse(myIoSncRead.ReadLineByWord("#Volumen#"), out int volume);

                _ = int.TryParse(myIoSncRead.ReadLineByWord("#Treble#"), out int treble);

                var sncConfiguration = new SncConfiguration()
                {
                    Shufle = myIoSncRead.ReadLineByWord("#Shufle#"),
                    Volumen = volume,
                    Treble = treble,
                    Channels = new List<NetModel>()
                };

                var rSearchText = myIoSncRead.ReadAllLinesByWord("#canal#");

                if (!string.IsNullOrEmpty(rSearchText))
                {
                    string[] channelSplit = rSearchText.Split(';');

                    foreach (string channel in channelSplit)
                    {
                        // Positions follow WriteChannel: 0 id, 1 name, 2 IP, 3 streaming URL, 4
                        // service id.
                        string[] separatedText = channel.Split('*');

                        string channelName = separatedText[1];

                        string channelIp = separatedText[2];
                        string streamingUrl;
                        int idStreamingService;

                        if (separatedText.Length < 5 || string.IsNullOrEmpty(separatedText[3]))
                        {
                            if (channelIp.Contains("motivaradio"))
                            {
                                idStreamingService = 1;

                                streamingUrl = "http://" + channelIp;
                            }
                            else
                            {
                                idStreamingService = 2;

                                streamingUrl = "https://" + channelIp;
                            }
                        }
                        else
                        {
                            streamingUrl = separatedText[3];
                            // An unparseable service id leaves idStreamingService at 0.
                            _ = int.TryParse(separatedText[4], out idStreamingService);
                        }

                        // A non-numeric id makes Convert.ToInt32 throw, which aborts the whole
                        // read.
                        sncConfiguration.Channels.Add(new NetModel() { Id = Convert.ToInt32(separatedText[0]), NombreCanal = channelName, IP = channelIp, StreamingUrl = streamingUrl, IdStreamingService = idStreamingService });
                    }
                }

                return sncConfiguration;
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
                throw;
            }
        }

        private static void WriteChannel(IOManager myIoSncWrt, NetModel channel)
        {
            // The tag is followed directly by the id, with no '*' between them, matching the
            // id-first layout that ReadConfiguration expects.
            myIoSncWrt.WriteNWL("#canal#" + channel.Id.ToString() + "*" + channel.NombreCanal + "*" + channel.IP + "*" + channel.StreamingUrl + "*" + channel.IdStreamingService.ToString());
        }
    }
}
