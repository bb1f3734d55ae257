using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using NetClientLib;
using System.Windows.Media.Animation;

using System.Windows.Media.Effects;

namespace IxroRo
{
    /// <summary>
    /// Carries one reading for each airway condition named by its fields. The fields are readonly,
    /// so handlers cannot change the values.
    /// </summary>
    public class AirwayIssueEventArgs : System.EventArgs
    {
        public readonly double pneumoLeft;
        public readonly double pneumoRight;
        public readonly double laryngospasm;
        public readonly double pharyngeal;
        public readonly double tongueEdema;
        public readonly double cervical;
        public readonly double trismus;
        public readonly int fbao;

        public AirwayIssueEventArgs(double pneumoLeft, double pneumoRight, double laryng,
            double pharyng, double tongue, double cervical, double trismus, int fbao)
        {
            this.pneumoLeft = pneumoLeft;
            this.pneumoRight = pneumoRight;
            this.laryngospasm = laryng;
            this.pharyngeal = pharyng;
            this.tongueEdema = tongue;
            this.cervical = cervical;
            this.trismus = trismus;
            this.fbao = fbao;
        }
    }

    /// <summary>
    /// hasCompliance and hasFourPosResistance tell a handler which of the carried values apply.
    /// </summary>
    public class ResistanceComplianceEventArgs : System.EventArgs
    {
        public readonly double complianceLeft;
        public readonly double complianceRight;
        public readonly double resistanceLeft;
        public readonly double resistanceRight;
        public readonly bool hasCompliance;
        public readonly bool hasFourPosResistance;

        public ResistanceComplianceEventArgs(double compLeft, double compRight,
            double resistLeft, double resistRight, bool hasCompliance, bool hasFourPosResistance)
        {
            this.complianceLeft = compLeft;
            this.complianceRight = compRight;
            this.resistanceLeft = resistLeft;
            this.resistanceRight = resistRight;
            this.hasCompliance = hasCompliance;
            this.hasFourPosResistance = hasFourPosResistance;
        }
    }

    public class ObstructionResistanceEventArgs : System.EventArgs
    {
        public readonly double obstruction;
        public readonly double resistance;

        public ObstructionResistanceEventArgs(double obstruction, double resistance)
        {
            this.obstruction = obstruction;
            this.resistance = resistance;
        }
    }

    public partial class CompressionsRealtime : UserControl
    {
	    #region Privates

        const int depthTopTrigger = 10;
        const int depthBottomTrigger = 85;
        const int depthMaxTrigger = 95;

        const double HANDS_OK_LEFTMARGIN = 21.0;
        const double HANDS_OK_RIGHTMARGIN = -21.0;

        const int depthStandbyms = 3000;

        int rate;
        int depth;
        int lastDepth;
        int lastMaxDepth;
        int lastMinDepth;
        double minOKRate;
        double maxOKRate;
        double worstOKNegAngle;
        double worstOKPosAngle;
        double averageOKRate;
        Brush rateColor;
        bool increasing = true;
        bool rateArrowVisible;
        DateTime lastDepthTime = DateTime.Now;
		#endregion Privates

		#region Propertys
        /// <summary>
        /// The rate of compressions. Setting this to a valid value will display the rate and positioon the 
        /// rate hand within the OK range.
        /// </summary>
        /// <remarks>
        /// Setting to 130 will cause the rate hand to move and indicate
        /// an incorrect compression rate. Conversly, setting to 90,100, or 112 will position the rate hand in 
        /// the OK range.
        /// </remarks>
        public int Rate
        {
            get { return rate; }
            set
            {
                rate = value;
                displayRate();
            }
        }

        /// <summary>
        /// The depth of compressions bounded between -1 and 100. A depth of less than 10 indicates 
        /// insufficient depth.
        /// </summary>
        /// <remarks>
        /// Setting this to a valid value will indicate sufficent depth with a green ok animation and anything
        /// greater than 10 will show the "depth" bar
        /// Below 0 is for the standby state and will render the depth indicator not visible.
        /// </remarks>
        public int Depth
        {
            get { return depth; }
            set
            {
                this.depth = value;
                lastDepthTime = DateTime.Now;

                // A change of direction marks a turning point. The depth before the first decrease
                // is kept as the last peak, and the depth before the first increase is kept as the
                // last trough. displayDepth uses these two values to decide whether to clear the
                // history markers.
                if (increasing && depth < lastDepth)
                {
                    increasing = false;
                    lastMaxDepth = lastDepth;
                }
                else if (!increasing && depth > lastDepth)
                {
                    increasing = true;
                    lastMinDepth = lastDepth;
                }

                this.lastDepth = depth;

                // Negative depths hide the depth parts and skip displayDepth, so the history
                // marker opacities are left as they were.
                if (depth >= 0)
                {
                    Path1.Visibility = System.Windows.Visibility.Visible;
                    Path_Bottom.Visibility = System.Windows.Visibility.Visible;
                    Depth_Background.Visibility = System.Windows.Visibility.Visible;
                    displayDepth();
                }
                else
                {
                    Path1.Visibility = System.Windows.Visibility.Hidden;
                    Path_Bottom.Visibility = System.Windows.Visibility.Hidden;
                    Depth_Background.Visibility = System.Windows.Visibility.Hidden;
                }

            }
        }

        /// <summary>
        /// The color of the rate text. Values of Green, Yellow and Red are suggested
        /// corresponding to OK, minor error, and major error respectively.
        /// </summary>
        public Brush RateColor
        {
            get { return rateColor; }
            // The brush is applied only when Rate is next set, because displayRate is not called
            // here.
            set
            {
                rateColor = value;
            }
        }
        /// <summary>
        /// The state of the hands in the lower right corner.
        /// 0 is arms without hands
        /// 1 is hands on
        /// -1 is hands off
        /// </summary>
        public int HandsAreOn
        {
            get
            {
                // Hidden takes precedence over the margin, so a control that was shifted by
                // setting 0 still reads -1 while it is hidden. A non-zero left margin reads as 0.
                if (Hands.Visibility == Visibility.Hidden)
                    return -1;
                else if (Hands.Margin.Left != 0.0)
                    return 0;
                return 1;
            }

            set
            {
                // Values other than -1, 0 and 1 are ignored and leave the icon unchanged.
                if (value == 1)
                {
                    Hands.Margin = new Thickness(0.0, 0.0, 0.0, 0.0);
                    Hands.Visibility = Visibility.Visible;
                }
                else if (value == 0)
                {
                    Hands.Margin = new Thickness(HANDS_OK_LEFTMARGIN, 0.0, HANDS_OK_RIGHTMARGIN, 0.0);
                    Hands.Visibility = Visibility.Visible;
                }
                else if (value == -1)
                    Hands.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Hides or shows the rate indicator.
        /// </summary>
        public bool RateArrowVisible
        {
            get
            {
                return rateArrowVisible;
            }
            set
            {
                rateArrowVisible = value;
                if (rateArrowVisible)
                    Rate_Indicator.Visibility = Visibility.Visible;
                else
                    Rate_Indicator.Visibility = Visibility.Hidden;
            }
        }
		#endregion Propertys

		#region Construction
        public CompressionsRealtime()
        {
            InitializeComponent();
        }
		#endregion Construction

		#region Methods

        private void displayRate()
        {
            Rate_Header.Content = Rate.ToString();
            Rate_Header.Foreground = RateColor;

            RotateTransform arrow = (RotateTransform)Rate_Indicator.FindName("rateArrow");

            double target = 0.0;

                       // The feedback standard is read again on every Rate set, so a change to the
                       // setting takes effect with the next rate value. A value of 0 selects 90 to
                       // 120, 1 selects 100 to 120, and any other value reads the range from the
                       // "minRate" and "maxRate" settings.
                       int standard = NetClientManager.sGet().easyGetInt("CPRfeedback", "@");
            if (standard == 0)//AHA
            {
                minOKRate = 90.0;
                maxOKRate = 120.0;
            }
            else if (standard == 1)//AHA 2010
            {
                minOKRate = 100.0;
                maxOKRate = 120.0;
            }
			else//custom
			{				
                minOKRate = NetClientManager.sGet().easyGetDouble("minRate", "@");
                maxOKRate = NetClientManager.sGet().easyGetDouble("maxRate", "@");				
			}
			
            averageOKRate = (maxOKRate + minOKRate) / 2.0;
            worstOKPosAngle = maxOKRate - averageOKRate;
            worstOKNegAngle = averageOKRate - minOKRate;

            //do our own slerp
            if (Rate >= minOKRate && Rate <= averageOKRate)//between bottom and ideal
                target = (Rate - averageOKRate) * (30.0) / worstOKNegAngle;
            else if (Rate >= averageOKRate && Rate <= maxOKRate)//between ideal and top
                target = (Rate - averageOKRate) * (30.0) / worstOKPosAngle;
            else if (Rate < minOKRate && Rate > minOKRate - 30.0)//below bottom, down to bottom-30
                target = (Rate - (minOKRate - 30.0)) * (36.0) / 30.0 - 66.0;
            else if (Rate > maxOKRate && Rate < (maxOKRate + 30.0))//above top, up to top+30
                target = (Rate - maxOKRate) * (36.0) / 30.0 + 30.0;
            else if (Rate <= minOKRate - 30.0)//below hard limit
                target = -66.0;
            else if (Rate >= maxOKRate + 30.0)//above hard limit
                target = 66.0;

            DoubleAnimation anim = new DoubleAnimation();
            anim.To = target;
            anim.Duration = TimeSpan.FromMilliseconds(200);
            anim.CurrentTimeInvalidated += new EventHandler(rateAnim_CurrentTimeInvalidated);

            arrow.BeginAnimation(RotateTransform.AngleProperty, anim);

        }

        private void displayDepth()
        {
            //if so much time has passed then go to standby mode
            if (DateTime.Now.Subtract(lastDepthTime).TotalMilliseconds > depthStandbyms)
            {
                goToStandby();
                return;
            }

            TranslateTransform trans = (TranslateTransform)this.Depth_Marker.FindName("depthBar");

            double target;

            // On the way down, the top marker is cleared if the previous release did not come back
            // above depthTopTrigger. On the way up, the bottom marker is cleared if the previous
            // push did not reach depthBottomTrigger. A marker therefore stays lit only while each
            // stroke keeps reaching that end.
            if (increasing)
            {
                if (lastMinDepth >= depthTopTrigger)
                    this.Depth_History_Top.Opacity = 0.0;
            }
            else
            {
                if (lastMaxDepth < depthBottomTrigger)
                    this.Depth_History_Bottom.Opacity = 0.0;
            }

            if (Depth < depthTopTrigger)//too shallow so display text
            {
                showPerfect(true);
                trans.Y = 0.0;
            }
            else if (Depth < depthBottomTrigger)//within range so slide the bar
            {

                DoubleAnimation anim = new DoubleAnimation();
                anim.Duration = TimeSpan.FromMilliseconds(100);

                // This maps depths 10 to 84 onto a bar offset of 0 to 42. For example, a depth of
                // 47 gives 37 / 1.7619 = 21, and a depth of 84 gives 42.
                target = (Depth - depthTopTrigger) / 1.7619047619047619047619047619048;//0-42

                // After the 70 offset used past the deep limit, the animation starts from the
                // nearest edge of the 0 to 42 track instead of from outside it.
                if (trans.Y > 42.0)
                    anim.From = 42.0;
                else if (trans.Y < 0.0)
                    anim.From = 0.0;
                anim.To = target;
                trans.Y = target;

                Depth_Perfect.Opacity = 0.0;
                Depth_Marker.Opacity = 1.0;
            }
            else if (Depth < depthMaxTrigger)//just before max so leave bar at max
            {
                showPerfect(false);
                trans.Y = 42.0;
            }
            else//past deep limit so show top
            {
                trans.Y = 70.0;
                Depth_Perfect.Opacity = 0.0;
                Depth_Marker.Opacity = 1.0;
                this.Depth_History_Bottom.Opacity = 1.0;
            }
        }

        /// <summary>
        /// A true argument shows the full-release indicator at the top together with the top
        /// history marker. A false argument moves the indicator to the 70 offset at the bottom and
        /// lights the bottom history marker.
        /// </summary>
        private void showPerfect(bool showTop)
        {
            Depth_Marker.Opacity = 0.0;
            Depth_Perfect.Opacity = 1.0;
            TranslateTransform pTrans = (TranslateTransform)Depth_Perfect.FindName("perfectDepth");
            if (showTop)
            {
                pTrans.Y = 0.0;
                Depth_History_Top.Opacity = 1.0;
            }
            else
            {
                pTrans.Y = 70.0;
                Depth_History_Bottom.Opacity = 1.0;
            }
        }

        /// <summary>
        /// Hides every depth indicator and both history markers. The rate display is left
        /// unchanged.
        /// </summary>
        private void goToStandby()
        {
            Depth_Marker.Opacity = 0.0;
            Depth_Perfect.Opacity = 0.0;
            this.Depth_History_Bottom.Opacity = 0.0;
            this.Depth_History_Top.Opacity = 0.0;
        }

        void rateAnim_CurrentTimeInvalidated(object sender, EventArgs e)
        {
            RotateTransform arrow = (RotateTransform)Rate_Indicator.FindName("rateArrow");

            // The bounds are strict, so the highlight shows only while the needle is strictly
            // inside the ±30 degrees that represent the accepted range. This runs on every
            // animation tick, so the highlight follows the needle as it sweeps rather than jumping
            // to the end value.
            if (arrow.Angle > -30.0 && arrow.Angle < 30.0)
                Rate_PerfectArea.Opacity = 1.0;
            else
                Rate_PerfectArea.Opacity = 0.0;
        }
		#endregion Methods
    }
}
