/*
 * Implements the contract as a plain in-memory store. Each setter writes one public field, and the
 * matching getter reads it back unchanged. Calls may come in any order, and a getter returns zero
 * or false until its setter or field is written. No method validates, converts or links values to
 * one another, so keeping them consistent is up to the caller.
 */
namespace VelleNor
{
    public class BecaLib : BecaInt
    {
        /// <summary>
        /// These fields are public, so code holding a BecaLib can change them directly without
        /// going through the setters.
        /// </summary>
        public int azimuth;
        public int elevation;
        public int mode;
        public bool azMove;
        public bool elMove;
        public bool filter;
        public bool home;
        public bool inUse;
        public bool ready;
        public bool simulation;
        /// <summary>
        /// The contract has no setters for these, so they can only be filled by writing the fields.
        /// getOutTemp returns outdoorTemp.
        /// </summary>
        public int labTemp;
        public int lnaTemp;
        public int outdoorTemp;

        public override int getAzimuth()
        {
            return azimuth;
        }

        public override bool getAzMoveDone()
        {
            return azMove;
        }

        public override int getElevation()
        {
            return elevation;
        }

        public override bool getElMoveDone()
        {
            return elMove;
        }

        public override bool getFilter()
        {
            return filter;
        }

        public override bool getHome()
        {
            return home;
        }

        public override bool getInUse()
        {
            return inUse;
        }

        public override int getLabTemp()
        {
            return labTemp;
        }

        public override int getLnaTemp()
        {
            return lnaTemp;
        }

        public override int getOutTemp()
        {
            return outdoorTemp;
        }

        public override bool getReady()
        {
            return ready;
        }

        public override bool getSimulation()
        {
            return simulation;
        }

        public override int getMode()
        {
            return mode;
        }

        /// <summary>
        /// Returns a fixed literal rather than reading a version from the assembly, so any change
        /// to the version must be made here.
        /// </summary>
        public override string getVer()
        {
            return "1.0.1";
        }

        /// <summary>
        /// There is no range check or wrap-around: setAzimuth(-5) stores -5, and getAzimuth then
        /// returns -5.
        /// </summary>
        public override void setAzimuth(int azimuth)
        {
            this.azimuth = azimuth;
        }

        public override void setElevation(int elevation)
        {
            this.elevation = elevation;
        }

        /// <summary>
        /// Setting the azimuth does not reset this flag, so the caller must clear it and set it
        /// again around each move.
        /// </summary>
        public override void setAzMoveDone(bool azMove)
        {
            this.azMove = azMove;
        }

        public override void setElMoveDone(bool elMove)
        {
            this.elMove = elMove;
        }

        public override void setFilter(bool filter)
        {
            this.filter = filter;
        }

        public override void setHome(bool home)
        {
            this.home = home;
        }

        public override void setInUse(bool inUse)
        {
            this.inUse = inUse;
        }

        public override void setReady(bool ready)
        {
            this.ready = ready;
        }

        public override void setSimulation(bool simulation)
        {
            this.simulation = simulation;
        }

        public override void setMode(int mode)
        {
            this.mode = mode;
        }
    }
}
