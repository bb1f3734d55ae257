/*
 * Wraps an AirwayManikin child control. Callers either set its animation step through a write-only
 * property or fetch the control itself to drive it directly.
 */
using System.Windows.Controls;

namespace IxroRo
{
    public partial class AirwayManikinLungs : UserControl
    {
        #region Settable manikin model parameters

        /// <summary>
        /// Sets the animation step with immediate rendering. 
        /// </summary>
        public int ManikinAnimationStep
        {
            set { manikin.CurrentStep = value; }
        }

        #endregion

        public AirwayManikinLungs()
        {
            InitializeComponent();
        }


        public AirwayManikin getManikinControl()
        {
            return manikin;
        }
    }
}
