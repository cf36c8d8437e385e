/*
 * Defines an abstract contract for reading and writing the state of a pointing unit: azimuth,
 * elevation, per-axis move-done flags, home, ready, filter, in-use, mode and simulation. Each of
 * these has a paired setter and getter.
 */
namespace VelleNor
{
    public abstract class BecaInt
    {
        public abstract void setInUse(bool inUse);

        public abstract void setAzimuth(int azimuth);

        public abstract void setElevation(int elevation);

        public abstract void setAzMoveDone(bool azMove);

        public abstract void setElMoveDone(bool elMove);

        public abstract void setHome(bool home);

        public abstract void setReady(bool ready);

        public abstract void setFilter(bool filter);

        public abstract void setMode(int mode);

        public abstract void setSimulation(bool simulation);

        public abstract bool getInUse();

        public abstract int getAzimuth();

        public abstract int getElevation();

        public abstract bool getAzMoveDone();

        public abstract bool getElMoveDone();

        public abstract bool getHome();

        public abstract bool getReady();

        public abstract bool getFilter();

        public abstract int getMode();

        public abstract bool getSimulation();

        /// <summary>
        /// The three temperatures and the version string have getters but no setters, so
        /// implementations decide how these values are filled.
        /// </summary>
        public abstract int getLnaTemp();

        public abstract int getOutTemp();

        public abstract int getLabTemp();

        public abstract string getVer();
    }
}
