// Stand-in for the blood centre's web service: a small SOAP 1.1 server (document/literal, wrapped)
// on 127.0.0.1. Each request's body element names the operation, a public method of the service
// object for its path; its parameters are read, and its result and ref parameters written, by
// XmlSerializer members mappings made from that method's parameters, on DataManager's own proxy
// data classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace BloodCentre
{
    public class SoapServer : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, object> services = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Thread thread;

        public SoapServer(int port, Data data, TextWriter output)
        {
            services["/ExportService.asmx"] = new ExportService(data);
            services["/HisService.asmx"] = new HisService(data, output);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string response;
            try
            {
                object service;
                if (!services.TryGetValue(context.Request.Url.AbsolutePath, out service))
                {
                    throw new InvalidOperationException("没有服务：" + context.Request.Url.AbsolutePath);
                }
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                response = Invoke(service, request);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                Exception cause = ex is TargetInvocationException ? ex.InnerException : ex;
                response = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(cause.Message) + "</faultstring></soap:Fault>";
                context.Response.StatusCode = 500;
            }
            byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + response + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Calls the operation that the body names and returns its response element.
        /// </summary>
        private static string Invoke(object service, XmlDocument request)
        {
            XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
            names.AddNamespace("soap", SoapNamespace);
            XmlElement operation = request.SelectSingleNode("/soap:Envelope/soap:Body/*", names) as XmlElement;
            MethodInfo method = operation == null ? null : service.GetType().GetMethod(operation.LocalName);
            if (method == null)
            {
                throw new InvalidOperationException("没有操作：" + (operation == null ? "" : operation.LocalName));
            }
            string ns = operation.NamespaceURI;

            XmlElement header = request.SelectSingleNode("/soap:Envelope/soap:Header/*", names) as XmlElement;
            HeaderAttribute headerMember = (HeaderAttribute)Attribute.GetCustomAttribute(method, typeof(HeaderAttribute));
            if (headerMember != null)
            {
                PropertyInfo property = service.GetType().GetProperty(headerMember.Member);
                object value = header == null ? null : new XmlSerializer(property.PropertyType).Deserialize(new XmlNodeReader(header));
                property.SetValue(service, value, null);
            }

            ParameterInfo[] parameters = method.GetParameters();
            XmlSerializer reader = Serializer(operation.LocalName, ns, parameters.Select(p => Member(p.Name, p.ParameterType)));
            object[] values = (object[])reader.Deserialize(new XmlNodeReader(operation));
            object[] arguments = new object[parameters.Length];
            Array.Copy(values, arguments, Math.Min(values.Length, arguments.Length));
            object result = method.Invoke(service, arguments);

            List<XmlReflectionMember> outputs = new List<XmlReflectionMember>();
            List<object> outputValues = new List<object>();
            if (method.ReturnType != typeof(void))
            {
                outputs.Add(Member(operation.LocalName + "Result", method.ReturnType));
                outputValues.Add(result);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    outputs.Add(Member(parameters[i].Name, parameters[i].ParameterType));
                    outputValues.Add(arguments[i]);
                }
            }
            XmlSerializer writer = Serializer(operation.LocalName + "Response", ns, outputs);
            StringBuilder text = new StringBuilder();
            using (XmlWriter xml = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.Serialize(xml, outputValues.ToArray());
            }
            return text.ToString();
        }

        private static XmlReflectionMember Member(string name, Type type)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type.IsByRef ? type.GetElementType() : type };
        }

        private static XmlSerializer Serializer(string element, string ns, IEnumerable<XmlReflectionMember> members)
        {
            XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(element, ns, members.ToArray(), true);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }
    }

    /// <summary>
    /// The operation reads the SOAP header into the service's property Member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string member)
        {
            Member = member;
        }

        public string Member { get; private set; }
    }
}
