/*
 * Shows averaged ventilation figures (rate, volume and average inflation) in three labels. Each
 * figure has a text property and a brush property that sets the label's foreground colour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IxroRo
{
    public partial class VentilationsAverage : UserControl
    {
        #region Properties

        public string Rate
        {
            set { RateLabel.Content = value; }
            // The getter reads the label content back with ToString, so it throws if the content
            // is null. Unlike the compression panel, no setter here hides a panel.
            get { return RateLabel.Content.ToString(); }
        }

        public Brush RateColor
        {
            set { RateLabel.Foreground = value; }
            get { return RateLabel.Foreground; }
        }

        public string Volume
        {
            set { VolumeLabel.Content = value; }
            get { return VolumeLabel.Content.ToString(); }
        }

        public System.Windows.Media.Brush VolumeColor
        {
            set { VolumeLabel.Foreground = value; }
            get { return VolumeLabel.Foreground; }
        }

        public string AverageInflation
        {
            // Average inflation is written to AvgInflationLabel.
            set { AvgInflationLabel.Content = value; }
            get { return AvgInflationLabel.Content.ToString(); }
        }

        public Brush AverageInflationColor
        {
            set { AvgInflationLabel.Foreground = value; }
            get { return AvgInflationLabel.Foreground; }
        }
        #endregion

        public VentilationsAverage()
        {
            InitializeComponent();
        }
    }
}
