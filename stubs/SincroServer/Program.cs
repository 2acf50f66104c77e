// Stand-in for the sync service (SincroService, SOAP 1.1 document/literal) and for the ping and
// channel stream servers, all on one HttpListener. It answers the operations that the client
// calls from a data file of points (puntos.xml), keeps what clients send, and appends every call
// with its values to a log file. As the licence server it always refuses.
// Run: mono SincroServer.exe <puntos.xml> <log file> [prefix, default http://localhost:8085/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SincroServer
{
    public static class Program
    {
        static readonly XNamespace Ns = "http://sync.example/services";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static XDocument datos;
        static string ficheroLog;

        public static void Main(string[] args)
        {
            datos = XDocument.Load(args[0]);
            ficheroLog = args[1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 2 ? args[2] : "http://localhost:8085/");
            listener.Start();
            Console.WriteLine("SincroServer listening");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Atender(ctx);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        static void Atender(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST")
            {
                Responder(ctx, 200, "text/plain", "OK");
                return;
            }

            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            XElement peticion = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            string op = peticion.Name.LocalName;
            Dictionary<string, XElement> p = peticion.Elements().ToDictionary(e => e.Name.LocalName);
            Log(op, p);

            List<object> salida = Operacion(op, p);
            if (salida == null)
            {
                string fault = "<soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode>" +
                               "<faultstring>Unknown operation " + op + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
                Responder(ctx, 500, "text/xml; charset=utf-8", fault);
                return;
            }

            XElement respuesta = new XElement(Ns + (op + "Response"));
            for (int i = 0; i < salida.Count; i += 2)
            {
                if (salida[i + 1] != null)
                {
                    respuesta.Add(new XElement(Ns + (string)salida[i], salida[i + 1]));
                }
            }
            XDocument sobre = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", respuesta)));
            Responder(ctx, 200, "text/xml; charset=utf-8", sobre.Declaration + sobre.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>
        /// Returns the response elements as name, content pairs (a null content is left out), or
        /// null for an operation the stand-in does not know.
        /// </summary>
        static List<object> Operacion(string op, Dictionary<string, XElement> p)
        {
            XElement punto = p.ContainsKey("idPunto") ? datos.Root.Elements(Ns + "punto").FirstOrDefault(e => (string)e.Attribute("id") == p["idPunto"].Value) : null;
            string result = op + "Result";
            switch (op)
            {
                // Licence checks: always refused.
                case "IsValidExecution": return Par(result, "NoValidated", "err", "Punto no validado");
                case "UpdateUserAgentByIdPunto": return Par(result, "false", "err", "Punto no validado");
                case "IsIdPuntoInactive":
                case "IsIdPuntoToInstall": return Par(result, "true", "err", "");
                case "GetDataIfIsActivebyMAC":
                case "GetDataFuncIfIsActivebyMAC":
                case "GetDataCmpIfIsActivebyMAC":
                case "GetDataOfSincroOFFLINEIfIsActivebyMAC": return Par(result, null, "idPunto", "0");

                // Data of the point.
                case "GetDataOfSincroLog330": return Par(result, Hijo(punto, "SincroData"), "err", "");
                case "GetCanalFavorito":
                    XElement favorito = (punto == null) ? null : punto.Descendants(Ns + "Canal").FirstOrDefault(c => c.Element(Ns + "CanalId").Value == (string)punto.Attribute("favorito"));
                    return Par(result, (favorito == null) ? null : favorito.Elements(), "err", "");
                case "GetDataOfSincroFunc330": return Par(result, Lista(punto, "Funcionalidades"), "error", "");
                case "GetDataOfSincroCamp330": return Par(result, Lista(punto, "Campanas"), "error", "");
                case "GetDataOfSincroOFFLINE330":
                    XElement off = (punto == null) ? null : punto.Element(Ns + "SincroOFFLINE");
                    return Par(result, (off == null) ? null : off.Elements(), "error", "");
                case "GetDataOfSincroGCWithIdCanal330":
                    XElement gc = (punto == null) ? null : punto.Element(Ns + "GrupoCanales");
                    if (gc == null) return Par(result, null, "error", "");
                    return new List<object> { result, gc.Elements(), "error", "", "nombreBase", (string)gc.Attribute("nombreBase"),
                        "ipBase", (string)gc.Attribute("ipBase"), "puertoBase", (string)gc.Attribute("puertoBase"), "idCanalBase", (string)gc.Attribute("idCanalBase") };
                case "GetDataOfSincroReinicio330": return Par(result, Flag(punto, "reinicio"), "err", "");
                case "GetDataOfSincroTeamviewer330": return Par(result, Flag(punto, "soporte"), "err", "");
                case "GetDataOfSincroVers330": return Par(result, (punto == null) ? null : (string)punto.Attribute("version"), "err", "");
                case "GetEmpresaById": return Par(result, (punto == null) ? null : (string)punto.Attribute("empresa"), "err", "");

                // What the client sends: kept in the log, and a pending request is cleared once
                // the point confirms it.
                case "UpdateSincroReinicio330SettingEstado":
                case "UpdateSincroTeamviewer330SettingEstado":
                    if (punto != null) punto.SetAttributeValue(op.StartsWith("UpdateSincroReinicio") ? "reinicio" : "soporte", "false");
                    return Par(result, Bool(punto != null), "error", "");
                case "UpdateSincroLog330":
                case "UpdateSincroVers330":
                case "SaveControlStateNet":
                case "CloseNetConnection": return Par(result, Bool(punto != null), "err", "");
                case "WS_SetLocalVersion": return Par(result, Bool(punto != null));
                case "UpdateSincroFunc330":
                case "UpdateSincroGE330SettingEstado":
                case "UpdateSincroGC330SettingEstado":
                case "UpdateSincroCO330SettingEstado": return Par(result, Bool(punto != null), "error", "");
                case "BulkInsertLogTracksFechaCliente":
                case "BulkInsertLogCunasFechaCliente":
                    XElement lista = p.Values.FirstOrDefault();
                    return Par(result, Bool(lista != null && lista.Elements().Any()), "err", "");
            }
            return null;
        }

        static List<object> Par(params object[] valores)
        {
            return valores.ToList();
        }

        static string Bool(bool valor)
        {
            return valor ? "true" : "false";
        }

        static string Flag(XElement punto, string nombre)
        {
            return Bool(punto != null && (string)punto.Attribute(nombre) == "true");
        }

        static XElement Hijo(XElement punto, string nombre)
        {
            return (punto == null) ? null : punto.Element(Ns + nombre);
        }

        static IEnumerable<XElement> Lista(XElement punto, string nombre)
        {
            XElement lista = Hijo(punto, nombre);
            return (lista == null) ? null : lista.Elements();
        }

        static void Log(string op, Dictionary<string, XElement> p)
        {
            string valores = string.Join("; ", p.Select(kv => kv.Key + "=" + (kv.Value.HasElements
                ? string.Join("|", kv.Value.Elements().Select(e => e.HasElements ? string.Join(",", e.Elements().Select(c => c.Name.LocalName + ":" + c.Value)) : e.Value))
                : kv.Value.Value)));
            File.AppendAllText(ficheroLog, op + " " + valores.Replace("\r", "").Replace("\n", "\\n") + Environment.NewLine);
        }

        static void Responder(HttpListenerContext ctx, int status, string tipo, string texto)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(texto);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
