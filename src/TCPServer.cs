using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace BulkSMSSender
{
    /// <summary>
    /// Accepts TCP clients, keeps one status entry per remote IP in GlobalVariables.clientDetail,
    /// and answers each received line with activation and product details.
    /// </summary>
    public class TCPServer
    {
        /// <summary>
        /// Port on which the server is listening for connection requests
        /// </summary>
        private int _listeningPort;

        /// <summary>
        /// TCP implementation for this server implementation
        /// </summary>
        private TcpListener listener;

        /// <summary>
        /// Resets the shared clientDetail dictionary before listening. Start is async void, so this
        /// constructor returns at Start's first await instead of blocking on the accept loop.
        /// </summary>
        public TCPServer(int port)
        {
            _listeningPort = port;
            GlobalVariables.clientDetail = new Dictionary<string, string>();
            Start();
        }

        /// <summary>
        /// Listens on every local interface and accepts clients forever. Each client goes to
        /// HandleConnectionAsync without being awaited, so several clients are served at once while
        /// accepting continues. An exception from accepting is logged and the loop goes on.
        /// </summary>
        public async void Start()
        {
            listener = new TcpListener(IPAddress.Any, _listeningPort);
            listener.Start();

            LogMessage("Server is running");
            LogMessage($"Listening on port {_listeningPort}");

            while (true)
            {
                LogMessage("Waiting for connections...");

                try
                {
                    var tcpClient = await listener.AcceptTcpClientAsync();
                    HandleConnectionAsync(tcpClient);
                }
                catch (Exception ex)
                {
                    LogMessage(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Reads newline-terminated lines until the stream ends or an empty line arrives, and
        /// writes one response line for each line read.
        /// </summary>
        private async void HandleConnectionAsync(TcpClient tcpClient)
        {
            string[] mobs = null;
            string clientInfo = tcpClient.Client.RemoteEndPoint.ToString();
            LogMessage($"Got connection request from {clientInfo}");

            try
            {
                using (var networkStream = tcpClient.GetStream())
                using (var writer = new StreamWriter(networkStream))
                using (var reader = new StreamReader(networkStream))
                {
                    // Sends each response at once; without this, replies would stay in the
                    // writer's buffer.
                    writer.AutoFlush = true;

                    while (true)
                    {
                        var dataFromServer = await reader.ReadLineAsync();

                        // ReadLineAsync returns null at end of stream, and an empty line also ends
                        // the session.
                        if (string.IsNullOrEmpty(dataFromServer))
                            break;

                        LogMessage(dataFromServer);

                        char[] splitchar = { ',' };
                        // For example, "Sending,x,45" splits into ["Sending","x","45"], and the
                        // entry becomes "Sending,45%". A line with fewer than three non-empty
                        // fields makes mobs[2] throw, and the catch logs it and ends the
                        // connection.
                        mobs = dataFromServer.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);
                        GlobalVariables.clientMsg = mobs[0];
                        GlobalVariables.clientIP = clientInfo.Remove(clientInfo.IndexOf(":"));
                        if (GlobalVariables.clientDetail.ContainsKey(GlobalVariables.clientIP))
                        {
                            GlobalVariables.clientDetail[GlobalVariables.clientIP] = GlobalVariables.clientMsg + "," + mobs[2] + "%";
                        }
                        else
                        {
                            GlobalVariables.clientDetail.Add(GlobalVariables.clientIP, GlobalVariables.clientMsg + "," + mobs[2] + "%");
                        }
                        LogMessage(GlobalVariables.clientIP);
                        // The reply is the code or Trial, then the product name, then the email or
                        // NA, then Desktop, e.g. "Trial,Name,NA,Desktop".
                        string resp = "Trial";
                        if (GlobalVariables.ActivationCode != "")
                        {
                            resp = GlobalVariables.ActivationCode;
                        }

                        resp = resp + "," + GlobalVariables.Product_Name;

                        if (EvaluationClass.email != "")
                        {
                            resp = resp + "," +EvaluationClass.email + ",Desktop";
                        }
                        else
                        {
                            resp += ",NA,Desktop";
                        }
                        await writer.WriteLineAsync(resp);
                    }
                }
            }
            catch (Exception exp)
            {
                LogMessage(exp.Message);
            }
            finally
            {
                // Runs on every exit path. It marks the entry Closed with the last third field,
                // but only when the last parsed line had one.
                LogMessage($"Closing the client connection - {clientInfo}");
                tcpClient.Close();
                GlobalVariables.clientMsg = "Closed";
                
                GlobalVariables.clientIP = clientInfo.Remove(clientInfo.IndexOf(":"));
                if (mobs != null && mobs.Length > 2)
                {
                    GlobalVariables.clientDetail[GlobalVariables.clientIP] = GlobalVariables.clientMsg + "," + mobs[2] + "%";
                }
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling method's name, so each log line shows which method
        /// and thread wrote it.
        /// </summary>
        private void LogMessage(string message, [CallerMemberName] string callername = "")
        {
            Console.WriteLine($"[{callername}] - Thread-{System.Threading.Thread.CurrentThread.ManagedThreadId}- {message}");
        }
    }
}
