/*
 * Draws pulse points as ellipses and makes them throb with a single storyboard that scales each
 * ellipse in time with a heart rate. Each ellipse's Tag holds its PulseStrengthType, which picks
 * both its fill brush and one of four shared key-frame sets; the indexer writes that Tag. On each
 * Completed, UpdateAnimation reloads key frames from the Tags and sets SpeedRatio from HeartRate
 * before the next beat starts, so changes show on the following beat. Pausing stops the storyboard
 * and greys every ellipse; resuming restores the brushes. UpdateGUIFromCapabilities shows or hides
 * the points per manikin.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

using static Zalrevel.ManikinCapabilitiesLib.Enumerations;
using Zalrevel.ManikinCapabilitiesHelper;
using static Zalrevel.ScenarioFileLib.Enumerations;
using SapsCommonResources;

namespace IxroRo
{    
    public partial class Circulation : UserControl
    {	
        /// <summary>
        /// Indexed by (int)PulseStrengthType, so its four entries run Absent, Weak, Normal,
        /// Pounding; adding a strength needs a brush here and a speed in InitializeKeyFrames.
        /// </summary>
        private static Brush[] PulseBrushes = new Brush[4]
        {
            new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff)),
            new SolidColorBrush(Color.FromRgb(0xff, 0x84, 0x84)),
            new SolidColorBrush(Color.FromRgb(0xff, 0x00, 0x00)),
            new SolidColorBrush(Color.FromRgb(0x9f, 0x00, 0x00))
        };

        public enum PulseStrengthType
        {
            Absent = 0,
            Weak,
            Normal,
            Pounding
        };

        /// <summary>
        /// Indexed by (int)PulseType, which matches ellipseList positions; setting a strength
        /// repaints the fill at once, while the throb size changes only when UpdateAnimation next
        /// runs after a beat completes.
        /// </summary>
        public PulseStrengthType this[PulseType pulseType]
        {
          get
          {
            return (PulseStrengthType)ellipseList[(int)pulseType].Tag;
          }
          set
          {
            Ellipse ellipse = ellipseList[(int)pulseType];
            ellipse.Fill = PulseBrushes[(int)value];
            ellipse.Tag = value;
          }
        }

        public enum PulseType
        {
            RadialisRight = 0,
            RadialisLeft,
            NeckRight,
            NeckLeft,
            BrachialisLeft,
            FemoralisRight,
            FemoralisLeft,
            PoplitealisRight,
            PoplitealisLeft,
            PosteriorTibialisRight,
            PosteriorTibialisLeft,
            DorsalisPedisRight,
            DorsalisPedisLeft,
        }

        const double MinHeartRate = 30;
        double heartRate = MinHeartRate;
        /// <summary>
        /// The setter rounds to the nearest multiple of 5 using Math.Round's default to-even rule
        /// and raises anything below 30 to 30: 47 gives 45, 72.5 gives 14.5 rounded to 14, so 70,
        /// and 12 gives 10 then 30. The floor also keeps the division in UpdateAnimation above
        /// zero.
        /// </summary>
        public double HeartRate 
        {
            get { return heartRate; }
            set
            {
              heartRate = value;
              heartRate = Math.Round(heartRate / 5) * 5;
              heartRate = heartRate < MinHeartRate ? MinHeartRate : heartRate;
            }
        }
        public Circulation()
        {
            this.InitializeComponent();  
            this.InitializeKeyFrames();
            this.InitializeAnimation();

            HeartRate = MinHeartRate;

            if (Translator.Locale == "zh" || Translator.Locale == "ko" || Translator.Locale == "ja")
                FontSize = 22;
        }

        List<Ellipse> ellipseList;
        Storyboard storyBoard;
        List<DoubleKeyFrameCollection> keyFrames;
        List<DoubleAnimationUsingKeyFrames> xAnimList, yAnimList;

        /// <summary>
        /// Builds one scale curve per PulseStrengthType, in enum order, over one second: 1, then
        /// 1+dy at 100 ms, 1+0.5dy at 300 ms, 1+0.7dy at 500 ms, back to 1 at 1000 ms. For Pounding
        /// (dy 0.35) that is 1, 1.35, 1.175, 1.245, 1; Absent (dy 0) stays at 1, so an absent pulse
        /// does not move.
        /// </summary>
        private void InitializeKeyFrames()
        {
          keyFrames = new List<DoubleKeyFrameCollection>();
          foreach (double speed in new double[] { 0.0, 0.15, 0.25, 0.35 })
          {
            double dy = speed;

            DoubleKeyFrameCollection dkfc = new DoubleKeyFrameCollection();

            dkfc.Add(new LinearDoubleKeyFrame(dy * 0 + 1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(0  * 100))));
            dkfc.Add(new LinearDoubleKeyFrame(dy * 1 + 1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(1  * 100))));
            dkfc.Add(new LinearDoubleKeyFrame(dy * 0.5 + 1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(3  * 100))));
            dkfc.Add(new LinearDoubleKeyFrame(dy * 0.7 + 1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(5  * 100))));
            dkfc.Add(new LinearDoubleKeyFrame(dy * 0 + 1, KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(10  * 100))));

            keyFrames.Add(dkfc);
          }          
        }

        private void InitializeAnimation()
        {
            ellipseList = new List<Ellipse>();
            xAnimList = new List<DoubleAnimationUsingKeyFrames>();
            yAnimList = new List<DoubleAnimationUsingKeyFrames>();

            storyBoard = new Storyboard();
            // With FillBehavior.Stop the scales fall back to their base value after each cycle,
            // and the Completed handler restarts the storyboard.
            storyBoard.FillBehavior = FillBehavior.Stop;
            storyBoard.Duration = TimeSpan.FromSeconds(1);
            storyBoard.Completed += new EventHandler(StoryBoard_Completed);

            // Enum.GetNames returns names in value order, so ellipseList, xAnimList and yAnimList
            // positions equal (int)PulseType; each name needs an element named pulse plus that
            // name, or the cast gives null and the Tag assignment throws.
            foreach (string pulseName in Enum.GetNames(typeof(PulseType)))
            {
                Ellipse ellipse = (Ellipse)this.FindName("pulse" + pulseName);
                ellipse.Tag = PulseStrengthType.Normal;

                ellipseList.Add(ellipse);

                // Centering the transform on the ellipse makes it grow in place rather than from
                // its top-left corner.
                ScaleTransform st = new ScaleTransform();
                st.CenterX = ellipse.Width / 2;
                st.CenterY = ellipse.Height / 2;

                ellipse.RenderTransform = st;
                string tName = "st" + pulseName;
                // Registering the name lets the storyboard resolve SetTargetName against this
                // control when started with Begin(this).
                this.RegisterName(tName, st);

                DoubleAnimationUsingKeyFrames xAnim = new DoubleAnimationUsingKeyFrames();
                xAnim.Duration = TimeSpan.FromSeconds(1);
                Storyboard.SetTargetName(xAnim, tName);
                Storyboard.SetTargetProperty(xAnim, new PropertyPath(ScaleTransform.ScaleXProperty));
                xAnimList.Add(xAnim);

                DoubleAnimationUsingKeyFrames yAnim = new DoubleAnimationUsingKeyFrames();
                yAnim.Duration = TimeSpan.FromSeconds(1);
                Storyboard.SetTargetName(yAnim, tName);
                Storyboard.SetTargetProperty(yAnim, new PropertyPath(ScaleTransform.ScaleYProperty));
                yAnimList.Add(yAnim);

                storyBoard.Children.Add(xAnim);
                storyBoard.Children.Add(yAnim);
            }
  
            Loaded += new RoutedEventHandler(Circulation_Loaded);
        }

        void Circulation_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts the first cycle once the control is loaded; unless Paused was set beforehand,
            // UpdateAnimation first assigns key frames and SpeedRatio when this cycle completes.
            storyBoard.Begin(this);
        }

        void StoryBoard_Completed(object sender, EventArgs e)
        {
            // Keeps the storyboard stopped while paused; setting Paused to false restarts it
            // through EnableAnimation.
            if (Paused)
                return;

            UpdateAnimation();
            storyBoard.Begin(this);                
        }

        private bool paused = false;
        public bool Paused
        {
          get { return paused; }
          set 
          {
            paused = value;
            EnableAnimation(!paused);
          }
        }
        /// <summary>
        /// Disabling stops the storyboard and greys each ellipse without touching its Tag, so
        /// enabling can repaint the strength brush from the Tag and resume with current key frames
        /// and speed.
        /// </summary>
        void EnableAnimation(bool enabled)
        {
          int cnt = ellipseList.Count;

          if (enabled)
          {
            for (int i = 0; i < cnt; ++i)
            {
              Ellipse ellipse = ellipseList[i];
              ellipse.Fill = PulseBrushes[(int)ellipse.Tag];
              ellipse.Stroke = Brushes.Black;
            }

            UpdateAnimation();
            storyBoard.Begin(this);
          }
          else
          {
            storyBoard.Stop(this);
            for (int i = 0; i < cnt; ++i)
            {
              Ellipse ellipse = ellipseList[i];
              ellipse.Fill = Brushes.LightGray;
              ellipse.Stroke = Brushes.Gray;
            }
          }

        }

        void UpdateAnimation()
        {
          int cnt = ellipseList.Count;

          for (int i = 0; i < cnt; ++i)
          {
            PulseStrengthType pulseStrength = (PulseStrengthType)ellipseList[i].Tag;

            // X and y get the same collection so the ellipse scales evenly; each collection is
            // also shared by all ellipses of the same strength.
            xAnimList[i].KeyFrames = keyFrames[(int)pulseStrength];
            yAnimList[i].KeyFrames = keyFrames[(int)pulseStrength];
          }

          // 60 / HeartRate is seconds per beat, and its inverse stretches the one-second
          // storyboard to one beat: 30 bpm gives 2 s and SpeedRatio 0.5, 120 bpm gives 0.5 s and
          // SpeedRatio 2.
          double timeForBloodContraction = 60 / HeartRate;
          storyBoard.SpeedRatio = 1.0 / timeForBloodContraction;
        }
        
        /// <summary>
        /// Hidden rather than Collapsed keeps each point's layout space when the manikin lacks the
        /// feature; the capabilities model is queried once per point.
        /// </summary>
        public void UpdateGUIFromCapabilities(ManikinNameEnum manikin)
        {
            pulseRadialisRight.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Radialis_Right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseRadialisLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Radialis_Left, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseBrachialisLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Brachialis_Left, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseNeckRight.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Neck_right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseNeckLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Neck_right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseFemoralisRight.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Femoralis_Right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseFemoralisLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Femoralis_Left, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulsePoplitealisRight.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Femoralis_Right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulsePoplitealisLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Femoralis_Left, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulsePosteriorTibialisRight.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Tibialis_Right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulsePosteriorTibialisLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Tibialis_Left, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseDorsalisPedisRight.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Tibialis_Right, manikin) ? Visibility.Visible : Visibility.Hidden;
            pulseDorsalisPedisLeft.Visibility = ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.Circulation_Tibialis_Left, manikin) ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
