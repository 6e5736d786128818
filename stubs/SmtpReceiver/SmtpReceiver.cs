// Stand-in for an outside mail server: a small SMTP receiver on 127.0.0.1 that accepts every
// message (EHLO/HELO, MAIL FROM, RCPT TO, DATA, QUIT; no AUTH, no STARTTLS) and stores each one,
// as received, in a .eml file of the folder it was given.
// Run: mono SmtpReceiver.exe <port> <folder>; tests may also create it in-process.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
	/// <summary>
	/// Listens on 127.0.0.1 and writes each message it receives to Folder as a .eml file.
	/// </summary>
	public class SmtpReceiver
	{
		private TcpListener _Listener;
		private string _Folder;

		public SmtpReceiver(int Port, string Folder)
		{
			_Folder = Folder;
			_Listener = new TcpListener(IPAddress.Loopback, Port);
		}

		public void Start()
		{
			Directory.CreateDirectory(_Folder);
			_Listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			_Listener.Stop();
		}

		private void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient Client = _Listener.AcceptTcpClient();
					new Thread(() => Serve(Client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException)
			{
				// Stop() closes the listener.
			}
			catch (ObjectDisposedException)
			{
				// On Mono, Stop() may dispose the listener under a waiting accept instead.
			}
		}

		/// <summary>
		/// One SMTP session. The message is kept byte for byte (Latin-1 keeps every byte), with the
		/// dot-stuffing of DATA undone.
		/// </summary>
		private void Serve(TcpClient Client)
		{
			Encoding Latin1 = Encoding.GetEncoding(28591);
			using (Client)
			using (NetworkStream Stream = Client.GetStream())
			using (StreamReader Reader = new StreamReader(Stream, Latin1))
			using (StreamWriter Writer = new StreamWriter(Stream, Latin1) { NewLine = "\r\n", AutoFlush = true })
			{
				Writer.WriteLine("220 localhost SMTP stand-in");
				string Line;
				while ((Line = Reader.ReadLine()) != null)
				{
					string Command = Line.Length >= 4 ? Line.Substring(0, 4).ToUpperInvariant() : Line.ToUpperInvariant();
					if (Command == "DATA")
					{
						Writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
						StringBuilder Message = new StringBuilder();
						while ((Line = Reader.ReadLine()) != null && Line != ".")
						{
							Message.Append(Line.StartsWith(".") ? Line.Substring(1) : Line).Append("\r\n");
						}
						File.WriteAllText(Path.Combine(_Folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".eml"), Message.ToString(), Latin1);
						Writer.WriteLine("250 OK");
					}
					else if (Command == "QUIT")
					{
						Writer.WriteLine("221 Bye");
						break;
					}
					else if (Command == "EHLO" || Command == "HELO")
					{
						Writer.WriteLine("250 localhost");
					}
					else
					{
						// MAIL FROM, RCPT TO, RSET, NOOP: everything is accepted.
						Writer.WriteLine("250 OK");
					}
				}
			}
		}

		/// <summary>
		/// Arguments: port, folder. Runs until the process is ended.
		/// </summary>
		public static void Main(string[] args)
		{
			new SmtpReceiver(int.Parse(args[0]), args[1]).Start();
			Console.WriteLine("SMTP stand-in on 127.0.0.1:" + args[0] + ", storing in " + args[1]);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
