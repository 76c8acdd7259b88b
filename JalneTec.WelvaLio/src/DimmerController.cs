/*
 * Combines five brightness factors into one product clamped to 0..1 and keeps a 256-entry byte
 * table that scales channel values by that product. Each property setter that changes a factor
 * rebuilds the table and reports the new product to DimmerChanged.
 */
using System;
using System.Linq;

namespace JalneTec.WelvaLio
{
    public abstract class DimmerController
    {
        private readonly double[] dimmers = [1.0, 1.0, 1.0, 1.0, 1.0];
        /// <summary>
        /// Maps an input byte to its dimmed value with truncation: at a product of 0.5, 255 maps to
        /// 127.
        /// </summary>
        protected readonly byte[] dimmerLookupTable = new byte[256];

        internal DimmerController()
        {
            // All factors start at 1.0, so the initial table is the identity.
            UpdateLookupTable();
        }

        private void UpdateLookupTable()
        {
            var dimmerValue = GetDimmerValue();
            for (int v = 0; v <= 255; v++)
            {
                dimmerLookupTable[v] = (byte)(v * dimmerValue);
            }
            DimmerChanged(dimmerValue);
        }

        protected abstract void DimmerChanged(double value);


        public double MasterDimmer
        {
            get { return dimmers[0]; }
            set
            {
                // Exact comparison skips the rebuild when the same value is assigned again.
                if (dimmers[0] != value)
                {
                    dimmers[0] = value;
                    UpdateLookupTable();
                }
            }
        }

        public double ControllerDimmer
        {
            get { return dimmers[1]; }
            set
            {
                if (dimmers[1] != value)
                {
                    dimmers[1] = value;
                    UpdateLookupTable();
                }
            }
        }
        public double ControllerDimmer2
        {
            get { return dimmers[2]; }
            set
            {
                if (dimmers[2] != value)
                {
                    dimmers[2] = value;
                    UpdateLookupTable();
                }
            }
        }

        public double ControllerFadeDimmer
        {
            get { return dimmers[3]; }
            set
            {
                if (dimmers[3] != value)
                {
                    dimmers[3] = value;
                    UpdateLookupTable();
                }
            }
        }
        internal double PlayerFadeDimmer
        {
            get { return dimmers[4]; }
            set
            {
                if (dimmers[4] != value)
                {
                    dimmers[4] = value;
                    UpdateLookupTable();
                }
            }
        }

        /// <summary>
        /// Checks the factors, not the product: 2.0 and 0.5 multiply to 1.0 yet still report true.
        /// </summary>
        public bool RequiresDimmer => dimmers.Any(x => x != 1.0);

        protected double GetDimmerValue()
        {
            double value = 1.0;
            for (int i = 0; i < dimmers.Length; i++)
                value *= dimmers[i];
            // The clamp keeps a factor above 1 from brightening: a master of 1.5 alone gives 1.5,
            // which becomes 1.0.
            return Math.Max(0, Math.Min(1.0, value));
        }

    }
}
