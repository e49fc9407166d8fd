// Stand-in for the Android Modem App, for trying the program without phones. It is not the real
// app: it reports one phone to the program and writes the SMS it is given to a file instead of
// sending them.
//
// ModemApp <address> <model> <network> <battery> [<program address>:<port>] [<output file>]
// e.g. ModemApp 127.0.0.2 Pixel Net 80   (program 127.0.0.1:11000, output sent-127.0.0.2.txt)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json;

namespace ModemApp
{
    class Message
    {
        public string Number { get; set; }
        public string Text { get; set; }
    }

    class Program
    {
        static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args[0]);
            string[] program = (args.Length > 4 ? args[4] : "127.0.0.1:11000").Split(':');
            string outputFile = args.Length > 5 ? args[5] : "sent-" + args[0] + ".txt";

            // The program sends each batch to port 11001 of the phone's address.
            TcpListener listener = new TcpListener(address, 11001);
            listener.Start();

            // Report to the program from the same address, and keep the connection open.
            TcpClient client = new TcpClient(new IPEndPoint(address, 0));
            client.Connect(program[0], Convert.ToInt32(program[1]));
            StreamWriter writer = new StreamWriter(client.GetStream());
            writer.AutoFlush = true;
            writer.WriteLine(args[1] + "," + args[2] + "," + args[3]);
            Console.WriteLine("Program replied: " + new StreamReader(client.GetStream()).ReadLine());

            while (true)
            {
                // The JSON array ends only when the program closes the connection.
                string json;
                using (TcpClient batch = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(batch.GetStream()))
                {
                    json = reader.ReadToEnd();
                }
                foreach (Message message in JsonConvert.DeserializeObject<List<Message>>(json))
                {
                    string line = "to " + message.Number + ": " + message.Text;
                    Console.WriteLine(line);
                    File.AppendAllText(outputFile, line + Environment.NewLine);
                }
            }
        }
    }
}
