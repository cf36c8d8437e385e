using System;

namespace VelleNor
{
    class BecaTest
    {
        static void Main(string[] args)
        {
            // The library object holds the state that the getters below read back, so the setters
            // must run first.
            BecaLib BecaTest = new BecaLib();
            
            // Values are fixed test inputs; the printed angles should match them.
            BecaTest.setAzimuth(123);
            BecaTest.setElevation(456);
            BecaTest.setAzMoveDone(true);
            BecaTest.setElMoveDone(true);
            BecaTest.setInUse(true);
            BecaTest.setHome(true);
            BecaTest.setReady(true);
            BecaTest.setFilter(true);
            BecaTest.setSimulation(true);


            System.Console.Write("Azimuth: " + BecaTest.getAzimuth() + "\n");
            System.Console.Write("Elevation: " + BecaTest.getElevation() + "\n");
            System.Console.Write("Az Move Done: " + BecaTest.getAzMoveDone() + "\n");
            System.Console.Write("El Move Done: " + BecaTest.getElMoveDone() + "\n");
            System.Console.Write("In Use: " + BecaTest.getInUse() + "\n");
            System.Console.Write("Home: " + BecaTest.getHome() + "\n");
            System.Console.Write("Ready: " + BecaTest.getReady() + "\n");
            System.Console.Write("Filter: " + BecaTest.getFilter() + "\n");
            System.Console.Write("Simulation: " + BecaTest.getSimulation() + "\n");
            // The temperatures are never set here, so these lines show whatever the library itself
            // reports.
            System.Console.Write("LNA Temp: " + BecaTest.getLnaTemp() + "\n");
            System.Console.Write("Outdoor Temp: " + BecaTest.getOutTemp() + "\n");
            System.Console.Write("Lab Temp: " + BecaTest.getLabTemp() + "\n");
            // The version is read from the library and not from this program.
            System.Console.Write("Version: " + BecaTest.getVer() + "\n");
            SetiClient.StartClient();

        }
    }
}
