/*
 * Holds a numeric response range: its bounds, default value and number of decimals; GetRange
 * builds it, using 0 decimals when none are set.
 */
namespace ManikinCapabilitiesHelperCsNet
{
    public class ResponseRange
    {
        public double Min { get; set; }

        public double Max { get; set; }

        public double Default { get; set; }

        public int Decimals { get; set; }
        
        /// <summary>
        /// Leaves all four values at zero.
        /// </summary>
        public ResponseRange()
        {
        }
        
        public ResponseRange(double min, double max, double def, int decimals)
        {
            Min = min;
            Max = max;
            Default = def;
            Decimals = decimals;
        }
    }
}
