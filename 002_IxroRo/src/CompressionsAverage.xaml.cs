/*
 * Shows averaged compression figures in four labels, each with a text property and a brush
 * property for its colour. Setting Release, Distance or HandsOnTime also shows or hides that
 * figure's panel based on a marker value: "-1%" hides release, "-1" hides distance, and "0" hides
 * hands-on time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IxroRo
{
    public partial class CompressionsAverage : UserControl
    {
        #region Properties

        public string Rate
        {
            set { RateLabel.Content = value; }
            // The getter reads the label content back with ToString, so it throws if the content
            // is null.
            get { return RateLabel.Content.ToString(); }
        }

        public Brush RateColor
        {
            set { RateLabel.Foreground = value; }
            get { return RateLabel.Foreground; }
        }

        public string Release
        {
            set { ReleaseLabel.Content = value;
                // Trim lets " -1% " still match the marker. Hidden keeps the panel's layout space.
                // A null value throws at Trim.
                ReleasePanel.Visibility = value.Trim() != "-1%" ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }

            get { return ReleaseLabel.Content.ToString(); }
        }

        public Brush ReleaseColor
        {
            set { ReleaseLabel.Foreground = value; }
            get { return ReleaseLabel.Foreground; }
        }

        public string Distance
        {
            set { DistanceLabel.Content = value;
                // There is no Trim here, so " -1" does not match and the panel stays visible.
                DistancePanel.Visibility = value != "-1" ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
            get { return DistanceLabel.Content.ToString(); }
        }

        public Brush DistanceColor
        {
            set { DistanceLabel.Foreground = value; }
            get { return DistanceLabel.Foreground; }
        }

        public string HandsOnTime
        {
            set { NoFlowTimeLabel.Content = value;
                // The value goes to NoFlowTimeLabel, and a trimmed "0" hides HandsPanel.
                HandsPanel.Visibility = value.Trim() != "0" ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden; 
            }
            get { return NoFlowTimeLabel.Content.ToString(); }
        }

        public Brush HandsOnTimeColor
        {
            set { NoFlowTimeLabel.Foreground = value; }
            get { return NoFlowTimeLabel.Foreground; }
        }
        #endregion

        public CompressionsAverage()
        {
            InitializeComponent();
        }
    }
}
