/*
 * Shows a WPF panel with a lit step indicator for the airway resistance of each lung and one for
 * compliance, and builds text that lists the active airway conditions. Public properties hold the
 * state. Each resistance or compliance level setter repaints the indicator through updateGraphic,
 * and each condition setter rebuilds both text blocks through updateTexts; both kinds of setter do
 * this only when the value actually changes. UpdateGUIFromCapabilities asks the manikin
 * capabilities model for the compliance and resistance choices of one manikin. It stores them in
 * static lists shared by every instance and hides the indicator steps that those choice counts do
 * not reach. The constructor prepares the brushes and the glow, then runs both update methods so
 * the control starts in its default state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Effects;
using SapsCommonResources;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for AirwayResistanceCompliance.xaml
    /// </summary>
    /// 
    public partial class AirwayResistanceCompliance : UserControl
	{
        /// <summary>
        /// One glow instance is handed to every lit shape, so changing its settings would change
        /// the look of all of them at once.
        /// </summary>
        private System.Windows.Media.Effects.OuterGlowBitmapEffect glowEffect;
        /// <summary>
        /// Unlit steps get colorGrey; lit steps get color1 to color4, matching level values 1 to 4.
        /// </summary>
        private System.Windows.Media.SolidColorBrush colorGrey;
        private System.Windows.Media.SolidColorBrush color1;
        private System.Windows.Media.SolidColorBrush color2;
        private System.Windows.Media.SolidColorBrush color3;
        private System.Windows.Media.SolidColorBrush color4;
        /// <summary>
        /// Levels run from 1 to 4. Level 1 lights the Zero step, level 4 lights Plus3 and the On
        /// shape. Any value outside 1 to 4 matches no step, so every step in that group stays grey.
        /// </summary>
        private int resLeft = 1;
        private int resRight = 1;
        /// <summary>
        /// Compliance counts the other way on screen: the default of 4 lights ComplianceNeg3, and 1
        /// lights ComplianceZero.
        /// </summary>
        private int compl = 4;
        /// <summary>
        /// Both levels add nothing to the text at 1. They read Moderate at 2, High at 3 and Maximal
        /// at any value above 3.
        /// </summary>
        private int obstructionLevel = 1;
        private int resistanceLevel = 1;
        private bool bronchospasm = false;
        private PneumothoraxType pneumothorax = PneumothoraxType.None;
        private bool laryngospasm = false;
        private bool pharyngeal = false;
        private bool tongueEdema = false;
        private bool decreasedCervicalMotion = false;
        private bool trismus = false;
        /// <summary>
        /// The constructor does not apply these defaults, so the XAML visibility stays in force
        /// until the matching property is first assigned.
        /// </summary>
        private bool show4PosResistance = true;
        private bool showCompliance = true;

        /// <summary>
        /// These lists are static, so every instance of the control and any other reader see
        /// whatever the last UpdateGUIFromCapabilities call stored. Each list is sorted ascending,
        /// and its count decides how many indicator steps are visible.
        /// </summary>
        public static List<double> complianceRange = new List<double>();
        public static List<double> resistanceRange = new List<double>();
        public enum PneumothoraxType { None, Simple, Tension };

        /// <summary>
        /// The setter checks equality before storing, so assigning the current value again does not
        /// repaint.
        /// </summary>
        public int ResistanceLeft                            
        {
            get { return resLeft; }
            set
            {
                if (resLeft != value)
                {
                    resLeft = value;
                    updateGraphic();
                }
            }
        }
        public int ResistanceRight
        {
            get { return resRight; }
            set
            {
                if (resRight != value)
                {
                    resRight = value;
                    updateGraphic();
                }
            }
        }
        public int Compliance
        {
            get { return compl; }
            set
            {
                if (compl != value)
                {
                    compl = value;
                    updateGraphic();
                }
            }
        }
        /// <summary>
        /// This setter and all the condition setters below call updateTexts, which rebuilds both
        /// text blocks from every field and not just the one that changed.
        /// </summary>
        public int ObstructionLevel
        {
            get { return obstructionLevel; }
            set
            {
                if (obstructionLevel != value)
                {
                    obstructionLevel = value;
                    updateTexts();
                }
            }
        }
        public int ResistanceLevel
        {
            get { return resistanceLevel; }
            set
            {
                if (resistanceLevel != value)
                {
                    resistanceLevel = value;
                    updateTexts();
                }
            }
        }
        public bool Bronchospasm
        {
            get { return bronchospasm; }
            set
            {
                if (bronchospasm != value)
                {
                    bronchospasm = value;
                    updateTexts();
                }
            }
        }
        public PneumothoraxType Pneumothorax
        {
            get { return pneumothorax; }
            set
            {
                if (pneumothorax != value)
                {
                    pneumothorax = value;
                    updateTexts();
                }
            }
        }
        public bool Laryngospasm
        {
            get { return laryngospasm; }
            set
            {
                if (laryngospasm != value)
                {
                    laryngospasm = value;
                    updateTexts();
                }
            }
        }
        public bool Pharyngeal
        {
            get { return pharyngeal; }
            set
            {
                if (pharyngeal != value)
                {
                    pharyngeal = value;
                    updateTexts();
                }
            }
        }
        public bool TongueEdema
        {
            get { return tongueEdema; }
            set
            {
                if (tongueEdema != value)
                {
                    tongueEdema = value;
                    updateTexts();
                }
            }
        }
        public bool DecreasedCervicalMotion
        {
            get { return decreasedCervicalMotion; }
            set
            {
                if (decreasedCervicalMotion != value)
                {
                    decreasedCervicalMotion = value;
                    updateTexts();
                }
            }
        }
        public bool Trismus
        {
            get { return trismus; }
            set
            {
                if (trismus != value)
                {
                    trismus = value;
                    updateTexts();
                }
            }
        }
        /// <summary>
        /// Unlike the level setters there is no equality check, so every assignment applies the
        /// visibility again.
        /// </summary>
        public bool Show4PosResistance
        {
            get { return show4PosResistance; }
            set
            {
                show4PosResistance = value;
                set4PosResistanceVisible(show4PosResistance);
            }
        }
        /// <summary>
        /// The setter always applies the value through setComplianceVisible, which shows or hides
        /// the compliance text grid and the compliance grid together.
        /// </summary>
        public bool ShowCompliance
        {
            get { return showCompliance; }
            set
            {
                showCompliance = value;
                setComplianceVisible(showCompliance);
            }
        }

        /// <summary>
        /// InitializeComponent has to run first, because updateGraphic and updateTexts write to the
        /// named elements it creates.
        /// </summary>
        public AirwayResistanceCompliance()
        {
            InitializeComponent();
            // The glow and the five brushes are built once here and reused on every repaint, so
            // updateGraphic allocates no new brushes.
            glowEffect = new System.Windows.Media.Effects.OuterGlowBitmapEffect();
            glowEffect.GlowSize = 1.88976;
            glowEffect.GlowColor = System.Windows.Media.Color.FromArgb(255, 255, 255, 000);
            glowEffect.Noise = 0.0999985;
            colorGrey = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 44, 43, 43));
            color1 = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 216, 216, 216));
            color2 = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 250, 186, 101));
            color3 = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 252, 126, 005));
            color4 = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 000, 000));
            // default config
            updateGraphic();
            updateTexts();
        }

        /// <summary>
        /// Each shape is compared on its own with the current level, so for a level from 1 to 4
        /// exactly one step per group ends up with a colour and the glow. For example,
        /// ResistanceRight = 3 gives ResistanceRPlus2 color3 with the glow, while every other right
        /// step and ResistanceROn stay grey without a glow.
        /// </summary>
        void updateGraphic()
        {
            // resistance right
            {
                ResistanceRZero.Fill = ResistanceRight == 1 ? color1 : colorGrey;
                ResistanceRZero.BitmapEffect = ResistanceRight == 1 ? glowEffect : null;
                ResistanceRPlus1.Fill = ResistanceRight == 2 ? color2 : colorGrey;
                ResistanceRPlus1.BitmapEffect = ResistanceRight == 2 ? glowEffect : null;
                ResistanceRPlus2.Fill = ResistanceRight == 3 ? color3 : colorGrey;
                ResistanceRPlus2.BitmapEffect = ResistanceRight == 3 ? glowEffect : null;
                ResistanceRPlus3.Fill = ResistanceRight == 4 ? color4 : colorGrey;
                ResistanceRPlus3.BitmapEffect = ResistanceRight == 4 ? glowEffect : null;
                // The On shape mirrors Plus3: it is lit only at level 4, and its tooltip switches
                // between the translated ON and OFF texts.
                ResistanceROn.Fill = ResistanceRight == 4 ? color4 : colorGrey;
                ResistanceROn.BitmapEffect = ResistanceRight == 4 ? glowEffect : null;
                ResistanceROn.ToolTip = ResistanceRight == 4 ? Translator.gettextTranslate("Right lung resistance ON") : Translator.gettextTranslate("Right lung resistance OFF");
            }
            // resistance left
            {
                // The left lung repeats the right-lung mapping on its own shapes, driven by
                // ResistanceLeft.
                ResistanceLZero.Fill = ResistanceLeft == 1 ? color1 : colorGrey;
                ResistanceLZero.BitmapEffect = ResistanceLeft == 1 ? glowEffect : null;
                ResistanceLPlus1.Fill = ResistanceLeft == 2 ? color2 : colorGrey;
                ResistanceLPlus1.BitmapEffect = ResistanceLeft == 2 ? glowEffect : null;
                ResistanceLPlus2.Fill = ResistanceLeft == 3 ? color3 : colorGrey;
                ResistanceLPlus2.BitmapEffect = ResistanceLeft == 3 ? glowEffect : null;
                ResistanceLPlus3.Fill = ResistanceLeft == 4 ? color4 : colorGrey;
                ResistanceLPlus3.BitmapEffect = ResistanceLeft == 4 ? glowEffect : null;
                ResistanceLOn.Fill = ResistanceLeft == 4 ? color4 : colorGrey;
                ResistanceLOn.BitmapEffect = ResistanceLeft == 4 ? glowEffect : null;
                ResistanceLOn.ToolTip = ResistanceLeft == 4 ? Translator.gettextTranslate("Left lung resistance ON") : Translator.gettextTranslate("Left lung resistance OFF");
            }
            // compliance
            {
                // The level is tested in reverse order of the shape names, so higher values light
                // steps further into the negative side.
                ComplianceNeg3.Fill = Compliance == 4 ? color4 : colorGrey;
                ComplianceNeg3.BitmapEffect = Compliance == 4 ? glowEffect : null;
                ComplianceNeg2.Fill = Compliance == 3 ? color3 : colorGrey;
                ComplianceNeg2.BitmapEffect = Compliance == 3 ? glowEffect : null;
                ComplianceNeg1.Fill = Compliance == 2 ? color2 : colorGrey;
                ComplianceNeg1.BitmapEffect = Compliance == 2 ? glowEffect : null;
                ComplianceZero.Fill = Compliance == 1 ? color1 : colorGrey;
                ComplianceZero.BitmapEffect = Compliance == 1 ? glowEffect : null;
            }
        }
        /// <summary>
        /// Both text blocks are cleared and rebuilt each time, so the result depends only on the
        /// current field values and not on earlier calls.
        /// </summary>
        void updateTexts()
        {
            // The conditions go into this list in a fixed order: bronchospasm, pneumothorax,
            // laryngospasm, pharyngeal obstruction, tongue edema, decreased cervical motion,
            // trismus.
            ArrayList symptomArray = new ArrayList();
            SymptomTextFirst.Text = "";
            // For example, ObstructionLevel 3 and ResistanceLevel 2 give "Upper airway
            // obstruction: High", a newline, then "Lower airway resistance: Moderate".
            if (ObstructionLevel > 1)
            {
                SymptomTextFirst.Text = Translator.gettextTranslate("Upper airway obstruction") + ": ";
                if (ObstructionLevel == 2)
                    SymptomTextFirst.Text += Translator.gettextTranslate("Moderate");
                else if (ObstructionLevel == 3)
                    SymptomTextFirst.Text += Translator.gettextTranslate("High");
                else
                    SymptomTextFirst.Text += Translator.gettextTranslate("Maximal");
            }
            // The newline is added even when the obstruction line is empty, so resistance on its
            // own makes the text start with a blank line.
            if (ResistanceLevel > 1)
            {
                SymptomTextFirst.Text += "\n" + Translator.gettextTranslate("Lower airway resistance") + ": ";
                if (ResistanceLevel == 2)
                    SymptomTextFirst.Text += Translator.gettextTranslate("Moderate");
                else if (ResistanceLevel == 3)
                    SymptomTextFirst.Text += Translator.gettextTranslate("High");
                else
                    SymptomTextFirst.Text += Translator.gettextTranslate("Maximal");
            }
            SymptomTextLast.Text = "";
            if (Bronchospasm) symptomArray.Add(Translator.gettextTranslate("bronchospasm"));
            // PneumothoraxType.None adds nothing, and Simple and Tension each add their own
            // phrase.
            if (Pneumothorax == PneumothoraxType.Simple) symptomArray.Add(Translator.gettextTranslate("simple pneumothorax"));
            else if (Pneumothorax == PneumothoraxType.Tension) symptomArray.Add(Translator.gettextTranslate("tension pneumothorax"));
            if (Laryngospasm) symptomArray.Add(Translator.gettextTranslate("laryngospasm"));
            if (Pharyngeal) symptomArray.Add(Translator.gettextTranslate("pharyngeal obstruction"));
            if (TongueEdema) symptomArray.Add(Translator.gettextTranslate("tongue edema"));
            if (DecreasedCervicalMotion) symptomArray.Add(Translator.gettextTranslate("decreased cervical motion"));
            if (Trismus) symptomArray.Add(Translator.gettextTranslate("trismus"));
            // The first item gets a capital first letter, the last is joined with a translated
            // "and", and any others are joined with commas. For example, bronchospasm,
            // laryngospasm and trismus become "Bronchospasm, laryngospasm and trismus". A single
            // item is just capitalised, and an empty list leaves the text empty.
            for (int i = 0; i < symptomArray.Count; i++)
            {
                if (i == 0) SymptomTextLast.Text += char.ToUpper(symptomArray[i].ToString()[0]) + symptomArray[i].ToString().Substring(1);
                else if (i == symptomArray.Count - 1) SymptomTextLast.Text += " " + Translator.gettextTranslate("and") + " " + symptomArray[i];
                else SymptomTextLast.Text += ", " + symptomArray[i];
            }
        }
        /// <summary>
        /// This property can only be set. Hidden rather than Collapsed keeps the overlay's layout
        /// space when it is not shown.
        /// </summary>
        public bool OverlayVisible { set { Overlay.Visibility = value ? Visibility.Visible : Visibility.Hidden; } }

        /// <summary>
        /// The compliance labels and the compliance shapes are always shown or hidden together.
        /// </summary>
        private void setComplianceVisible(bool visible)
        {
            ComplianceTextGrid.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
            ComplianceGrid.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Exactly one of GridResistance and Grid_No4Pos is visible after this call.
        /// </summary>
        private void set4PosResistanceVisible(bool visible)
        {
            GridResistance.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
            Grid_No4Pos.Visibility = visible ? Visibility.Hidden : Visibility.Visible;
        }

        /// <summary>
        /// The same steps run for compliance and then for resistance: fetch the manikin's choices
        /// as strings, parse each one as a double, and sort the list.
        /// </summary>
        public void UpdateGUIFromCapabilities(Zalrevel.ManikinCapabilitiesLib.Enumerations.ManikinNameEnum manikin)
        {

            List<string> choices = Zalrevel.ManikinCapabilitiesHelper.ManikinCapabilitiesModel.get().GetChoices(Zalrevel.ScenarioFileLib.Enumerations.AllResponsesEnum.Compliance, manikin);
			// Clearing first makes a later call for another manikin replace the earlier ranges
			// rather than add to them. Because the lists are static, this also changes what every
			// other instance sees.
			complianceRange.Clear();
            foreach (string c in choices)
            {
                // double.Parse uses the current culture and throws FormatException on a choice
                // that is not a number, which stops the update before any visibility is changed.
                complianceRange.Add(double.Parse(c));
            }
            complianceRange.Sort();

            choices = Zalrevel.ManikinCapabilitiesHelper.ManikinCapabilitiesModel.get().GetChoices(Zalrevel.ScenarioFileLib.Enumerations.AllResponsesEnum.Resistance, manikin);
			resistanceRange.Clear();
            foreach (string c in choices)
            {
                resistanceRange.Add(double.Parse(c));
            }
            resistanceRange.Sort();

            // Only counts 2, 3 and 4 are handled. With 3 choices, the Plus2 steps and Right2/Left2
            // are shown and the Plus3 steps and Right3/Left3 are hidden. Any other count matches
            // no case and leaves the earlier visibility in place. The Zero and Plus1 steps are
            // never changed here.
            switch (resistanceRange.Count)
            {
                case 2: 
                    ResistanceRPlus2.Visibility = Visibility.Hidden; 
                    ResistanceRPlus3.Visibility = Visibility.Hidden; 
                    Right2.Visibility = Visibility.Hidden;
                    Right3.Visibility = Visibility.Hidden;
                    ResistanceLPlus2.Visibility = Visibility.Hidden; 
                    ResistanceLPlus3.Visibility = Visibility.Hidden; 
                    Left2.Visibility = Visibility.Hidden;
                    Left3.Visibility = Visibility.Hidden;
                    break;
                case 3: 
                    ResistanceRPlus2.Visibility = Visibility.Visible; 
                    ResistanceRPlus3.Visibility = Visibility.Hidden; 
                    Right2.Visibility = Visibility.Visible;
                    Right3.Visibility = Visibility.Hidden;
                    ResistanceLPlus2.Visibility = Visibility.Visible; 
                    ResistanceLPlus3.Visibility = Visibility.Hidden; 
                    Left2.Visibility = Visibility.Visible;
                    Left3.Visibility = Visibility.Hidden;
                    break;
                case 4: 
                    ResistanceRPlus2.Visibility = Visibility.Visible; 
                    ResistanceRPlus3.Visibility = Visibility.Visible; 
                    Right2.Visibility = Visibility.Visible;
                    Right3.Visibility = Visibility.Visible;
                    ResistanceLPlus2.Visibility = Visibility.Visible; 
                    ResistanceLPlus3.Visibility = Visibility.Visible; 
                    Left2.Visibility = Visibility.Visible;
                    Left3.Visibility = Visibility.Visible;
                    break;
            }
            // This switch follows the resistance pattern. A count of 2 hides ComplianceNeg2 and
            // ComplianceNeg3 along with their text elements, while ComplianceZero and
            // ComplianceNeg1 are left as they are.
            switch (complianceRange.Count)
            {
                case 2: 
                    ComplianceNeg2.Visibility = Visibility.Hidden; 
                    ComplianceNeg3.Visibility = Visibility.Hidden; 
                    compNeg2Text.Visibility = Visibility.Hidden;
                    compNeg3Text.Visibility = Visibility.Hidden; 
                    break;
                case 3: 
                    ComplianceNeg2.Visibility = Visibility.Visible; 
                    ComplianceNeg3.Visibility = Visibility.Hidden; 
                    compNeg2Text.Visibility = Visibility.Visible;
                    compNeg3Text.Visibility = Visibility.Hidden; 
                    break;
                case 4: 
                    ComplianceNeg2.Visibility = Visibility.Visible; 
                    ComplianceNeg3.Visibility = Visibility.Visible; 
                    compNeg2Text.Visibility = Visibility.Visible;
                    compNeg3Text.Visibility = Visibility.Visible; 
                    break;
            }
        }
	}
}
