using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace VelleNor
{
    public class SetiClient
    {
        public static void StartClient()
        {
            try
            {
                using TcpClient client = new TcpClient();           //initiate object for TcpClient, closed on any exit
                Console.WriteLine("Connecting.....");               //output status to console
                client.Connect(Environment.GetEnvironmentVariable("PI_HOST") ?? "203.0.113.10", 1420);   //connect to Raspberry Pi (PI_HOST) with port 1420

                Console.WriteLine("Connected to Raspberry Pi port 1420!");  //status to console

                string getDishTemperature = "getDishTemperature";           //set string to message to be send to server
                Stream stream = client.GetStream();                         //initiate stream object for socket connection

                ASCIIEncoding asen = new ASCIIEncoding();                   //encode  the string to be sent to server
                byte[] ba = asen.GetBytes(getDishTemperature);              //create byte array for ASCII string
                Console.WriteLine("Transmitting \"getDishTemperature\" to Raspberry Pi"); //state status to user

                // The command is sent with no terminator, so the server has to treat each received
                // chunk as one whole command.
                stream.Write(ba, 0, ba.Length);                             //write to stream

                byte[] bb = new byte[100];                                  //create buffer byte array                
                // Read returns at most 100 bytes and may return fewer, so a longer reply is cut at
                // 100 and only the first k bytes are valid; k is 0 if the server closed the
                // connection.
                int k = stream.Read(bb, 0, 100);                            //read response into buffer

                Console.WriteLine("Receiving response from Raspberry Pi: ");    //output received message to console
                for (int i = 0; i < k; i++)
                {
                    // Each byte maps straight to one char, which only holds for plain ASCII
                    // replies.
                    Console.Write(Convert.ToChar(bb[i]));                      //convert from byte array to ASCII string        
                }
                // F is printed after whatever reply arrived, including an empty one.
                Console.Write("F\n");

                string setDishPosition = "setDishPosition";
                byte[] ba1 = asen.GetBytes(setDishPosition);
                Console.WriteLine("Transmitting \"setDishPosition\" to Raspberry Pi"); //state status to user

                stream.Write(ba1, 0, ba1.Length);

                byte[] rb = new byte[100];
                int n = stream.Read(rb, 0, 100);
                Console.WriteLine("Receiving response from Raspberry Pi: ");    //output received message to console
                for (int i = 0; i < n; i++)
                {
                    Console.Write(Convert.ToChar(rb[i]));                      //convert from byte array to ASCII string        
                }
                Console.Write("F\n");

                //after done looping through messages going to and fro the server

                client.Close();             //close the client
                Console.WriteLine("Session closed!");           //output status to console
            }
            catch (Exception e)             //if fail, output the message and the stack trace
            {
                Console.WriteLine("Error... " + e.Message + "\n" + e.StackTrace);
            }
        }
    }
}
