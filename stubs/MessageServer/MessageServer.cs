// Stand-in for the SMS gateway and the mail server that IOREG's settings name: neither can be
// had here. It listens on 127.0.0.1 on the two ports it is given, answers the gateway's HTTP
// request and the SMTP conversation, and prints each SMS (the link's query: number and text) and
// each mail (from, to, subject, body) it receives.
//   mono MessageServer.exe <http-port> <smtp-port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

public class MessageServer
{
    readonly TcpListener http, smtp;
    readonly TextWriter output;

    public MessageServer(int httpPort, int smtpPort, TextWriter output)
    {
        http = new TcpListener(IPAddress.Loopback, httpPort);
        smtp = new TcpListener(IPAddress.Loopback, smtpPort);
        this.output = output;
    }

    public static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: MessageServer <http-port> <smtp-port>");
            Environment.Exit(2);
        }
        var server = new MessageServer(int.Parse(args[0]), int.Parse(args[1]), Console.Out);
        server.Start();
        Console.WriteLine("SMS gateway on http://127.0.0.1:" + args[0] + "/  mail server on 127.0.0.1:" + args[1]);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        http.Start();
        smtp.Start();
        Listen(http, ServeHttp);
        Listen(smtp, ServeSmtp);
    }

    public void Stop()
    {
        http.Stop();
        smtp.Stop();
    }

    static void Listen(TcpListener listener, Action<TcpClient> serve)
    {
        new Thread(() =>
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                new Thread(() => { using (client) serve(client); }) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    void Print(string line)
    {
        lock (output) { output.WriteLine(line); output.Flush(); }
    }

    /// <summary>The gateway: a GET whose query holds the number and the text.</summary>
    void ServeHttp(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        var reader = new StreamReader(stream, Encoding.ASCII);
        string request = reader.ReadLine() ?? "";
        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
        string[] parts = request.Split(' ');
        string target = parts.Length > 1 ? parts[1] : "/";
        int q = target.IndexOf('?');
        var fields = HttpUtility.ParseQueryString(q < 0 ? "" : target.Substring(q + 1));
        var sms = new List<string>();
        foreach (string key in fields.AllKeys) sms.Add(key + "=" + fields[key]);
        Print("SMS " + string.Join(" ", sms));
        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: 2\r\nConnection: close\r\n\r\nOK");
        stream.Write(answer, 0, answer.Length);
    }

    /// <summary>The mail server: enough SMTP for one message at a time, with or without AUTH LOGIN.</summary>
    void ServeSmtp(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        var reader = new StreamReader(stream, Encoding.UTF8);
        var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
        writer.WriteLine("220 localhost IOREG mail stand-in");
        string from = "", line;
        var to = new List<string>();
        while ((line = reader.ReadLine()) != null)
        {
            string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
            if (command == "EHLO") { writer.WriteLine("250-localhost"); writer.WriteLine("250 AUTH LOGIN PLAIN"); }
            else if (command == "HELO") writer.WriteLine("250 localhost");
            else if (command == "AUTH")
            {
                string[] words = line.Trim().Split(' ');
                bool login = words[1].ToUpperInvariant() == "LOGIN";
                if (login && words.Length == 2) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                if (login) { writer.WriteLine("334 UGFzc3dvcmQ6"); reader.ReadLine(); }
                else if (words.Length == 2) { writer.WriteLine("334 "); reader.ReadLine(); }
                // Any credentials are accepted: whatever answers the prompts get are read and
                // dropped and 235 follows, where an SMTP server checks them and can refuse with
                // 535.
                writer.WriteLine("235 Authenticated");
            }
            else if (command == "MAIL") { from = Address(line); to.Clear(); writer.WriteLine("250 OK"); }
            else if (command == "RCPT") { to.Add(Address(line)); writer.WriteLine("250 OK"); }
            else if (command == "DATA")
            {
                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                var data = new StringBuilder();
                while ((line = reader.ReadLine()) != null && line != ".") data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                string subject, body;
                Parse(data.ToString(), out subject, out body);
                Print("MAIL from=" + from + " to=" + string.Join(",", to) + " subject=" + subject + " body=" + body);
                // The message is only printed and goes nowhere, whereas a mail server that answers
                // 250 takes on delivering it.
                writer.WriteLine("250 OK queued");
            }
            else if (command == "RSET" || command == "NOOP") writer.WriteLine("250 OK");
            else if (command == "QUIT") { writer.WriteLine("221 Bye"); return; }
            else writer.WriteLine("502 Command not implemented");
        }
    }

    static string Address(string line)
    {
        Match m = Regex.Match(line, "<([^>]*)>");
        return m.Success ? m.Groups[1].Value : line.Substring(line.IndexOf(':') + 1).Trim();
    }

    /// <summary>Takes the subject and the text body out of a message, decoding base64 and quoted-printable.</summary>
    static void Parse(string message, out string subject, out string body)
    {
        int split = message.IndexOf("\r\n\r\n", StringComparison.Ordinal);
        string headers = split < 0 ? message : message.Substring(0, split);
        body = split < 0 ? "" : message.Substring(split + 4);
        headers = Regex.Replace(headers, "\r\n[ \t]+", " ");
        Match s = Regex.Match(headers, "^Subject: (.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        subject = s.Success ? DecodeWords(s.Groups[1].Value.Trim()) : "";
        Match encoding = Regex.Match(headers, "^Content-Transfer-Encoding: *(\\S+)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        string kind = encoding.Success ? encoding.Groups[1].Value.ToLowerInvariant() : "";
        if (kind == "base64") body = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(body, "\\s", "")));
        else if (kind == "quoted-printable") body = QuotedPrintable(body);
        body = body.Trim();
    }

    static string DecodeWords(string text)
    {
        return Regex.Replace(text, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=", m =>
        {
            Encoding charset = Encoding.GetEncoding(m.Groups[1].Value);
            return m.Groups[2].Value.ToUpperInvariant() == "B"
                ? charset.GetString(Convert.FromBase64String(m.Groups[3].Value))
                : QuotedPrintable(m.Groups[3].Value.Replace('_', ' '));
        });
    }

    static string QuotedPrintable(string text)
    {
        text = text.Replace("=\r\n", "");
        var bytes = new List<byte>();
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == '=' && i + 2 < text.Length && Uri.IsHexDigit(text[i + 1]) && Uri.IsHexDigit(text[i + 2]))
            {
                bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16));
                i += 2;
            }
            else bytes.AddRange(Encoding.UTF8.GetBytes(text[i].ToString()));
        }
        return Encoding.UTF8.GetString(bytes.ToArray());
    }
}
