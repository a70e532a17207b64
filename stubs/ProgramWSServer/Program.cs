// A stand-in for the vendor's web service IProgramWS (AccountingProduction/src/Services/IProgramWS.cs) and its
// update server, run on this machine. Written from the program's callers (Template.cs, FormStart.cs:99):
// - SOAP 1.1 (basicHttpBinding) at http://127.0.0.1:<port>/ProgramWS, the endpoint in app.config:
//   activate - a licence server that always refuses (answers 1);
//   error    - appends the report (application, message, stack trace) to errors.log in the data folder, answers 0;
//   import   - stores the task in tasks.xml in the data folder, answers 0 and its id (the one it already has when
//              re-sent, else a new one);
//   remove   - deletes the stored task by id (0; 1 when there is none).
// - GET http://127.0.0.1:<port>/update/<application>/Update.exe serves the stand-in updater (stubs/Update), read at
//   start, so that a download into the folder it came from does not change what is served.
// Usage: ProgramWSServer.exe [port (8731)] [data folder (data beside the exe)] [updater (Update.exe beside the exe)]
// It runs until it is killed.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace ProgramWSServer
{
    static class Program
    {
        const string Ns = "http://www.program-vendor.example/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static string errorsFile;
        static string tasksFile;
        static string updateFile;
        static byte[] updater;

        static void Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 8731;
            string dataDir = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(baseDir, "data"));
            updateFile = Path.GetFullPath(args.Length > 2 ? args[2] : Path.Combine(baseDir, "Update.exe"));
            updater = File.ReadAllBytes(updateFile);

            Directory.CreateDirectory(dataDir);
            errorsFile = Path.Combine(dataDir, "errors.log");
            tasksFile = Path.Combine(dataDir, "tasks.xml");

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();

            Console.WriteLine("ProgramWS:  http://127.0.0.1:" + port + "/ProgramWS");
            Console.WriteLine("Updater:    http://127.0.0.1:" + port + "/update/<application>/Update.exe <- " + updateFile);
            Console.WriteLine("Error log:  " + errorsFile);
            Console.WriteLine("Tasks:      " + tasksFile);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Request failed: " + ex.Message);
                    try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
                }
            }
        }

        static void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            HttpListenerResponse response = context.Response;

            if (context.Request.HttpMethod == "GET" && path.StartsWith("/update/") && path.EndsWith("/Update.exe"))
            {
                Console.WriteLine("GET " + path);
                byte[] file = updater;
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = file.Length;
                response.OutputStream.Write(file, 0, file.Length);
                response.Close();
                return;
            }

            if (context.Request.HttpMethod != "POST" || path != "/ProgramWS")
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }

            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement body = Child(request.DocumentElement, "Body");
            XmlElement call = body == null ? null : FirstElement(body);
            string op = call == null ? "" : call.LocalName;
            Console.WriteLine("SOAP " + op);

            string answer;
            switch (op)
            {
                case "activate":
                    answer = Result(op, 1, null);
                    break;
                case "error":
                    answer = Result(op, Error(Child(call, "request")), null);
                    break;
                case "import":
                    string id = Value(call, "id");
                    int res = Import(Child(call, "request"), ref id);
                    answer = Result(op, res, "<id>" + SecurityElement.Escape(id) + "</id>");
                    break;
                case "remove":
                    answer = Result(op, Remove(Value(call, "id")), null);
                    break;
                default:
                    response.StatusCode = 500;
                    answer = "<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body><s:Fault><faultcode>s:Client</faultcode>"
                        + "<faultstring>Unknown operation " + SecurityElement.Escape(op) + "</faultstring></s:Fault></s:Body></s:Envelope>";
                    break;
            }

            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        static string Result(string op, int result, string more)
        {
            return "<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body><" + op + "Response xmlns=\"" + Ns + "\"><"
                + op + "Result>" + result + "</" + op + "Result>" + more + "</" + op + "Response></s:Body></s:Envelope>";
        }

        static int Error(XmlElement ei)
        {
            File.AppendAllText(errorsFile,
                "=== " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine
                + "app: " + Value(ei, "app") + Environment.NewLine
                + "message: " + Value(ei, "message") + Environment.NewLine
                + "stacktrace:" + Environment.NewLine + Value(ei, "stacktrace") + Environment.NewLine + Environment.NewLine,
                Encoding.UTF8);
            return 0;
        }

        static int Import(XmlElement ti, ref string id)
        {
            XmlDocument tasks = LoadTasks();
            XmlElement task = string.IsNullOrEmpty(id) ? null : FindTask(tasks, id);
            if (task == null)
            {
                id = Guid.NewGuid().ToString();
                task = tasks.CreateElement("task");
                tasks.DocumentElement.AppendChild(task);
            }
            task.RemoveAll();
            task.SetAttribute("id", id);
            foreach (XmlNode n in ti.ChildNodes)
            {
                if (n is XmlElement)
                    task.AppendChild(tasks.CreateElement(n.LocalName)).InnerText = Value(ti, n.LocalName);
            }
            tasks.Save(tasksFile);
            return 0;
        }

        static int Remove(string id)
        {
            XmlDocument tasks = LoadTasks();
            XmlElement task = id == null ? null : FindTask(tasks, id);
            if (task == null)
                return 1;
            tasks.DocumentElement.RemoveChild(task);
            tasks.Save(tasksFile);
            return 0;
        }

        static XmlDocument LoadTasks()
        {
            XmlDocument tasks = new XmlDocument();
            if (File.Exists(tasksFile))
                tasks.Load(tasksFile);
            else
                tasks.AppendChild(tasks.CreateElement("tasks"));
            return tasks;
        }

        static XmlElement FindTask(XmlDocument tasks, string id)
        {
            foreach (XmlElement task in tasks.DocumentElement.ChildNodes)
            {
                if (task.GetAttribute("id") == id)
                    return task;
            }
            return null;
        }

        static XmlElement Child(XmlElement parent, string name)
        {
            foreach (XmlNode n in parent.ChildNodes)
            {
                if (n is XmlElement && n.LocalName == name)
                    return (XmlElement)n;
            }
            return null;
        }

        static XmlElement FirstElement(XmlElement parent)
        {
            foreach (XmlNode n in parent.ChildNodes)
            {
                if (n is XmlElement)
                    return (XmlElement)n;
            }
            return null;
        }

        // the text of a child element; null when it is missing or xsi:nil
        static string Value(XmlElement parent, string name)
        {
            XmlElement e = parent == null ? null : Child(parent, name);
            if (e == null || e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true")
                return null;
            return e.InnerText;
        }
    }
}
