// STAND-IN for the solnobex management web service (LAEMWS connections), which cannot be had here: a SOAP 1.1
// endpoint on 127.0.0.1 at the port it is given. It asks for Basic credentials, opens the same Exchange
// session that PowerShellClass opens (the PowerShell stand-in, with those credentials) and answers
// SOLNOBEX_GetMyPrimaryDomains and the PS_Execute overloads; a cmdlet's error comes back as a SOAP fault.
//
// usage: mono LiveService.exe PORT
using System;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace LiveServiceStandIn
{
    public static class Service
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ws = "http://solnobex.ws";

        public static void Main(string[] args)
        {
            var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("solnobex stand-in listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                var user = (HttpListenerBasicIdentity)context.User.Identity;
                XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                XElement answer;
                try
                {
                    answer = new XElement(Ws + (request.Name.LocalName + "Response"), Call(request, user.Name, user.Password));
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
                    context.Response.StatusCode = 500;
                }
                byte[] body = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer))).ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static XElement Call(XElement request, string user, string password)
        {
            string name = request.Name.LocalName;
            if (name == "SOLNOBEX_GetMyPrimaryDomains")
            {
                var domains = Run(new[] { "get-accepteddomain | select Name" }, user, password).Take(1);
                return new XElement(Ws + (name + "Result"), domains.Select(d => new XElement(Ws + "string", d.Properties["Name"])));
            }
            // The EWS_ operations that the solnobex proxy calls, such as EWS_Email_Find, are not
            // answered here. Each gets a SOAP fault with status 500, which
            // SoapHttpClientProtocol.Invoke raises to its caller as a SoapException instead of
            // returning a result.
            if (!name.StartsWith("PS_Execute")) throw new Exception("The solnobex stand-in does not answer " + name + ".");
            string[] commands = request.Descendants().Where(e => e.Name.LocalName == "command" || e.Name.LocalName == "string").Select(e => e.Value).ToArray();
            var lines = Run(commands, user, password).Select(o => string.Join("; ", o.Properties.Select(p => p.Key + ": " + p.Value)));
            return new XElement(Ws + (name + "Result"), string.Join("\n", lines));
        }

        // The remote Exchange session, opened as PowerShellClass opens it, with the caller's credentials.
        static PSObject[] Run(string[] commands, string user, string password)
        {
            Runspace runspace = RunspaceFactory.CreateRunspace();
            runspace.Open();
            PowerShell powerShell = PowerShell.Create();
            powerShell.Runspace = runspace;
            runspace.SessionStateProxy.SetVariable("user", user);
            runspace.SessionStateProxy.SetVariable("plainPassword", password);
            powerShell.Commands.AddScript("$password = ConvertTo-SecureString $plainPassword -AsPlainText -Force");
            powerShell.Commands.AddScript("$LiveCred = New-Object System.Management.Automation.PsCredential($user,$password)");
            powerShell.Commands.AddScript("$rs = New-PSSession -Name solnobex -ConfigurationName Microsoft.Exchange -ConnectionUri https://ps.outlook.com/powershell/ -Credential $LiveCred -Authentication Basic -AllowRedirection");
            powerShell.Commands.AddScript("import-pssession $rs");
            foreach (string command in commands) powerShell.Commands.AddScript(command);
            var results = powerShell.Invoke();
            ErrorRecord error = powerShell.Streams.Error.LastOrDefault();
            if (error != null) throw new Exception(error.Exception.Message);
            return results.ToArray();
        }
    }
}
