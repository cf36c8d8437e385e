/*
 * Fills a new BecaLib instance with fixed test values and prints its readings to the console. It
 * then hands off to SetiClient.StartClient, which connects over TCP to port 1420, sends two text
 * commands and prints each reply.
 */
using System;

namespace VelleNor
{
    class BecaTest
    {
        static void Main(string[] args)
        {
            BecaLib becaLib = new BecaLib();
            
            // All nine setters run before any getter below.
            becaLib.setAzimuth(123);
            becaLib.setElevation(456);
            becaLib.setAzMoveDone(true);
            becaLib.setElMoveDone(true);
            becaLib.setInUse(true);
            becaLib.setHome(true);
            becaLib.setReady(true);
            becaLib.setFilter(true);
            becaLib.setSimulation(true);


            System.Console.Write("Azimuth: " + becaLib.getAzimuth() + "\n");
            System.Console.Write("Elevation: " + becaLib.getElevation() + "\n");
            System.Console.Write("Az Move Done: " + becaLib.getAzMoveDone() + "\n");
            System.Console.Write("El Move Done: " + becaLib.getElMoveDone() + "\n");
            System.Console.Write("In Use: " + becaLib.getInUse() + "\n");
            System.Console.Write("Home: " + becaLib.getHome() + "\n");
            System.Console.Write("Ready: " + becaLib.getReady() + "\n");
            System.Console.Write("Filter: " + becaLib.getFilter() + "\n");
            System.Console.Write("Simulation: " + becaLib.getSimulation() + "\n");
            // The three temperatures and the version are read but never set here, so they show
            // whatever BecaLib supplies itself.
            System.Console.Write("LNA Temp: " + becaLib.getLnaTemp() + "\n");
            System.Console.Write("Outdoor Temp: " + becaLib.getOutTemp() + "\n");
            System.Console.Write("Lab Temp: " + becaLib.getLabTemp() + "\n");
            System.Console.Write("Version: " + becaLib.getVer() + "\n");
            // This runs last. StartClient catches and prints its own exceptions, so Main ends
            // normally even if the connection fails.
            SetiClient.StartClient();

        }
    }
}
