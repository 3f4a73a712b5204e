/*
 * Answers HTTP requests on a loopback port with canned file bodies and sets itself as the default
 * proxy, so requests arrive with absolute URLs. A background task handles one connection at a
 * time: it records the path, replies 200 with the file matched by name or 404 with an empty body,
 * then closes the connection. Dispose stops the listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// Serves the given files by name on loopback, as the ad-settings server would, and is made the
/// HTTP proxy of the scripts' requests. Any other name gets 404.
/// </summary>
sealed class SettingsServer : IDisposable
{
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    public readonly List<string> Requested = new List<string>();

    public SettingsServer(Dictionary<string, string> files)
    {
        listener.Start();
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        Task.Run(() => Serve(files));
    }

    void Serve(Dictionary<string, string> files)
    {
        while (true)
        {
            using TcpClient client = Accept();
            if (client == null)
                return;
            using NetworkStream stream = client.GetStream();
            var reader = new StreamReader(stream);
            string path = new Uri(reader.ReadLine().Split(' ')[1]).AbsolutePath;
            while (reader.ReadLine() is string header && header != "") { }
            lock (Requested)
                Requested.Add(path);
            // Only the last path segment is matched, so "/a/x.xml" and "/b/x.xml" get the same
            // file.
            bool found = files.TryGetValue(Path.GetFileName(path), out string text);
            byte[] body = Encoding.UTF8.GetBytes(text ?? "");
            string head = "HTTP/1.1 " + (found ? "200 OK" : "404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head));
            stream.Write(body);
        }
    }

    TcpClient Accept()
    {
        try
        {
            return listener.AcceptTcpClient();
        }
        catch (Exception)
        {
            // Stop makes the blocked accept throw, and null tells Serve to return.
            return null;
        }
    }

    public void Dispose() => listener.Stop();
}
