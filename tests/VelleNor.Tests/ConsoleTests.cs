/*
 * Runs the SetiClient program and its StartClient method with console output captured, then checks
 * the printed text. Capture swaps Console.Out for a StringWriter around each run. One test acts as
 * the dish server on loopback port 1420, and another expects an error when nothing listens there.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace VelleNor.Tests
{
    // Console output and port 1420 are shared by the whole process, so these tests stay in one
    // class, which xunit runs one test at a time.
    public class ConsoleTests
    {
        private static string Capture(Action run)
        {
            // PI_HOST is set to the loopback address, the same address the test listener binds to.
            Environment.SetEnvironmentVariable("PI_HOST", "127.0.0.1");
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                run();
            }
            finally
            {
                // Restored in finally, so a run that throws does not leave later output going to
                // this writer.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void MainPrintsTheValuesItSetAndTheVersion()
        {
            // The entry point takes one string array, so an empty array is wrapped in the object
            // array that Invoke spreads into arguments.
            string output = Capture(() => typeof(SetiClient).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            Assert.Contains("Azimuth: 123\n", output);
            Assert.Contains("Elevation: 456\n", output);
            Assert.Contains("Az Move Done: True\n", output);
            Assert.Contains("El Move Done: True\n", output);
            Assert.Contains("In Use: True\n", output);
            Assert.Contains("Home: True\n", output);
            Assert.Contains("Ready: True\n", output);
            Assert.Contains("Filter: True\n", output);
            Assert.Contains("Simulation: True\n", output);
            Assert.Contains("Version: 1.0.1\n", output);
            Assert.Contains("Connecting.....", output);
        }

        [Fact]
        public void StartClientPrintsBothRepliesInOrder()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1420);
            listener.Start();
            Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[100];
                    // Answers exactly two reads, each taken as one whole command:
                    // getDishTemperature gets temp 21 and any other text gets moved plus the
                    // command.
                    for (int i = 0; i < 2; i++)
                    {
                        string command = Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, 100));
                        byte[] reply = Encoding.ASCII.GetBytes(command == "getDishTemperature" ? "temp 21" : "moved " + command);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            });
            string output;
            try
            {
                output = Capture(SetiClient.StartClient);
            }
            finally
            {
                // Stopping frees port 1420 even if Capture throws, so the no-listener test finds
                // nothing there.
                listener.Stop();
            }

            // Each reply should be printed followed by F and a newline, with the temperature
            // before the position reply and Session closed! after both.
            int temperature = output.IndexOf("temp 21F\n");
            int position = output.IndexOf("moved setDishPositionF\n");
            Assert.True(temperature >= 0 && position > temperature, output);
            Assert.True(output.IndexOf("Session closed!") > position, output);
        }

        [Fact]
        public void StartClientReportsAnErrorWhenNothingListens()
        {
            string output = Capture(SetiClient.StartClient);

            Assert.Contains("Error... ", output);
            Assert.DoesNotContain("Session closed!", output);
        }
    }
}
