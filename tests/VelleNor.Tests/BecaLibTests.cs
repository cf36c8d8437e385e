/*
 * Checks that BecaLib, used through a BecaInt reference, hands back every value it is given. Ten
 * values go in through BecaInt setters and three temperatures are written straight to BecaLib
 * fields, then each is read with a BecaInt getter.
 */
using Xunit;

namespace VelleNor.Tests
{
    public class BecaLibTests
    {
        [Fact]
        public void EachSetterIsReadBackThroughBecaInt()
        {
            BecaLib lib = new BecaLib();
            BecaInt station = lib;
            station.setInUse(true);
            station.setAzimuth(-30);
            station.setElevation(75);
            station.setAzMoveDone(true);
            station.setElMoveDone(true);
            station.setHome(true);
            station.setReady(true);
            station.setFilter(true);
            station.setMode(3);
            station.setSimulation(true);
            // No setter is used for the temperatures, so they are assigned on lib itself and read
            // back through getLnaTemp, getOutTemp and getLabTemp.
            lib.lnaTemp = 11;
            lib.outdoorTemp = -4;
            lib.labTemp = 22;

            Assert.True(station.getInUse());
            Assert.Equal(-30, station.getAzimuth());
            Assert.Equal(75, station.getElevation());
            Assert.True(station.getAzMoveDone());
            Assert.True(station.getElMoveDone());
            Assert.True(station.getHome());
            Assert.True(station.getReady());
            Assert.True(station.getFilter());
            Assert.Equal(3, station.getMode());
            Assert.True(station.getSimulation());
            Assert.Equal(11, station.getLnaTemp());
            Assert.Equal(-4, station.getOutTemp());
            Assert.Equal(22, station.getLabTemp());
            // No setter touches the version, so this expects a fixed 1.0.1.
            Assert.Equal("1.0.1", station.getVer());
        }
    }
}
