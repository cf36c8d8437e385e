// Stand-in for the Raspberry Pi dish server, a device controller that can't be had here.
// Listens on 127.0.0.1 port 1420, serves clients one after another and answers each received
// chunk as one whole command. Start: dotnet run --project stubs/PiServer -- <dish temperature>
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace PiServer
{
    class PiServer
    {
        static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1420);   //listen on this machine only
            listener.Start();
            Console.WriteLine("Dish stand-in listening on 127.0.0.1 port 1420");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())          //one client after another
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[100];
                    int k;
                    while ((k = stream.Read(buffer, 0, buffer.Length)) > 0)     //each chunk is one command
                    {
                        string command = Encoding.ASCII.GetString(buffer, 0, k);
                        string reply;
                        if (command == "getDishTemperature")
                        {
                            reply = args[0];                                    //dish temperature from the command line
                        }
                        else if (command == "setDishPosition")
                        {
                            reply = "Dish position set";
                        }
                        else
                        {
                            reply = "Unknown command: " + command;
                        }
                        byte[] answer = Encoding.ASCII.GetBytes(reply);
                        stream.Write(answer, 0, Math.Min(answer.Length, 99));   //replies stay under 100 bytes
                    }
                }
            }
        }
    }
}
