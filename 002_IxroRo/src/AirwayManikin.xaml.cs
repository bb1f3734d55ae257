/*
 * Draws an animated airway and lung diagram whose frame is chosen by an integer step, and lets the
 * user toggle airway complications by clicking hotspots. Callers set complication flags and
 * resistance levels through properties, then drive each breath by assigning CurrentStep. showStep
 * picks an animation type at the start of each cycle, derives the airway colour, and dispatches to
 * one of eight per-type frame methods, each of which first clears every graphic and outline.
 * setOutline redraws a still outline only after no step has been drawn for a second. Clicks raise
 * AirwayIssueChange with the proposed new states instead of changing the graphics themselves.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Input;
using static Zalrevel.ManikinCapabilitiesLib.Enumerations;
using System.Windows.Threading;
using Zalrevel.ManikinCapabilitiesHelper;
using static Zalrevel.ScenarioFileLib.Enumerations;

namespace IxroRo
{
    public partial class AirwayManikin : UserControl
    {
        private const int MS_IN_MINUTE = 60000;
        private const int NR_OF_STEPS = 45;
        /// <summary>
        /// Frame sequences that showStep can dispatch to. One of them is fixed per breath cycle in
        /// currentAnimationType, chosen by the priority order in showStep, so a maintainer adding a
        /// value must add both a priority branch there and a case in its dispatch switch.
        /// </summary>
        private enum AnimationType
        {
            NORMAL,
            STOMACH,
            INTUBATION,
            PNEUMOTHORAX_LEFT,
            PNEUMOTHORAX_RIGHT,
            PNEUMOTHORAX_BOTH,
            OVERVENT,
            RESISTANCE
        }
        
        
        /// <summary>
        /// Target fill for the airway and lungs in the NORMAL sequence. The colour ramp in showStep
        /// reaches it at step 15, moving from startColorFill in quarter steps over steps 12 to 15.
        /// </summary>
        readonly Color FILL_COLOR_PERFECT = Color.FromArgb(255, 230, 230, 230);
        /// <summary>
        /// Fill reached at step 18: showStep adds overColorFill, the difference between this and
        /// FILL_COLOR_PERFECT, in thirds over steps 16 to 18, so the airway reddens once the step
        /// passes 15.
        /// </summary>
        readonly Color FILL_COLOR_OVERVENT = Color.FromArgb(255, 255, 44, 44);

        /// <summary>
        /// Sequence used for the current breath. It is changed only in showStep at the start of a
        /// cycle, so a flag changed mid-breath takes effect only when the next cycle begins.
        /// </summary>
        AnimationType currentAnimationType = AnimationType.NORMAL;

        /// <summary>
        /// Colour read from Breath1's brush in the constructor, before any step has tinted it.
        /// showStep returns to it for steps below 12 and for step 50, which is the resting tint.
        /// </summary>
        Color startColorFill;
        /// <summary>
        /// Colour last computed by showStep and written to every breath brush by showNormalSteps.
        /// Steps 21 to 49 fall in none of showStep's ranges, so they keep whatever colour the last
        /// earlier step left here.
        /// </summary>
        Color currentColorFill;
        /// <summary>
        /// FILL_COLOR_PERFECT minus startColorFill, computed once in the constructor. Adding a
        /// fraction between 0 and 1 of it to startColorFill walks the colour from the resting tint
        /// to the perfect tint.
        /// </summary>
        Color deltaColorFill;

        /// <summary>
        /// FILL_COLOR_OVERVENT minus FILL_COLOR_PERFECT; showStep adds multiples of it on top of
        /// FILL_COLOR_PERFECT for steps 16 to 20.
        /// </summary>
        Color overColorFill;

        /// <summary>
        /// ComplicationIndicators' fill as loaded, saved before setupMouseActivity replaces it with
        /// Transparent. AirwayManikin_Mouse puts it back while the pointer is over the control, so
        /// losing this copy would lose the designed brush for good.
        /// </summary>
        Brush complicationFill;

        /// <summary>
        /// Backing fields for the complication flags. The stomach, intubation and over ventilation
        /// setters also call setOutline; hasResistance is instead rewritten by showStep at every
        /// cycle start from the two resistance levels.
        /// </summary>
        bool hasStomach;
        
        bool rightStemIntubation;

        /// <summary>
        /// Time of the latest showStep. setOutline does nothing within one second of it, which
        /// keeps the still outline from fighting the animation. Because it starts at construction
        /// time, setOutline calls made in the first second after construction are ignored as well.
        /// </summary>
        DateTime lastStepTime = DateTime.Now;
        
        bool hasOvervent;
        
        
        bool hasResistance;
        
        /// <summary>
        /// Level set by callers. showResistanceSteps knows levels 1 to 4, where higher levels
        /// inflate more slowly and 4 hides that lung. The value is copied to useResistanceLeft only
        /// at a cycle start, so a change mid-breath waits for the next breath.
        /// </summary>
        int resistanceLeft = 1; //Normal break is 1
        /// <summary>
        /// Snapshot of resistanceLeft taken by showStep at a cycle start; this, not resistanceLeft,
        /// is what showResistanceSteps reads, so one breath always uses one level.
        /// </summary>
        int useResistanceLeft = 1;

        /// <summary>
        /// Right-side counterpart of resistanceLeft, copied to useResistanceRight at the same
        /// moment so both sides switch level together.
        /// </summary>
        int resistanceRight = 1; //Normal break is 1
        int useResistanceRight = 1;
        /// <summary>
        /// Step drawn before the current one. showStep compares it with the new step to detect a
        /// new cycle: the step has to drop after having passed 30.
        /// </summary>
        int lastStep;
        int currentStep;
        /// <summary>
        /// False until the first showStep, which forces that first call to choose an animation type
        /// however the step compares with lastStep, since lastStep is still 0 then.
        /// </summary>
        bool hasInited;
        /// <summary>
        /// Last state passed to setupMouseActivity, written by that method itself.
        /// UpdateGUIFromCapabilities reuses it, so switching manikin keeps the hotspots on or off
        /// as they were.
        /// </summary>
        bool activateMouse = false;
        /// <summary>
        /// Manikin whose capabilities decide which hotspots appear. It keeps the enum's default
        /// value until UpdateGUIFromCapabilities is called, and IsInteractive passes whatever value
        /// it holds at that moment.
        /// </summary>
        ManikinNameEnum manikin;
        /// <summary>
        /// Value of IsInteractive as last assigned; activateMouse tracks the state actually
        /// applied, which UpdateGUIFromCapabilities may refresh later.
        /// </summary>
        bool interactive = false;

        /// <summary>
        /// Stores the manikin first, because setupMouseActivity queries the capabilities model with
        /// the value passed in and IsInteractive later reads the field. If hotspots are on they are
        /// rewired and their visibility recomputed for the new manikin; if off, handlers are
        /// removed and hotspots hidden again.
        /// </summary>
        public void UpdateGUIFromCapabilities(ManikinNameEnum aManikin)
        {
            manikin = aManikin;
            setupMouseActivity(activateMouse, manikin);
        }

        /// <summary>
        /// Main driver of the animation: every assignment redraws, even when the value is
        /// unchanged, and records the time and step used by setOutline and by cycle detection. The
        /// frame methods use steps 0 to 50; steps no case matches leave a cleared frame with at
        /// most an outline.
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return this.currentStep;
            }
            set
            {
                // Stored before showStep runs because showStep and its cycle test read the field,
                // not a parameter.
                this.currentStep = value;
                this.showStep();
            }

        }

        /// <summary>
        /// Turning this on wires the hotspots and shows only the ones the current manikin supports;
        /// turning it off unwires every hotspot and hides them all, whatever the capabilities say.
        /// </summary>
        public bool IsInteractive
        {
            get { return interactive; }
            set
            {
                interactive = value;
                setupMouseActivity(interactive, manikin);
            }
        }

        #region Properties
        /// <summary>
        /// The flag acts in two places: setOutline's still outline, applied at once unless a step
        /// was drawn within the last second, and the animation choice in showStep, applied only at
        /// the next cycle start. It outranks every other flag in showStep, but in setOutline it
        /// yields to right stem intubation and to the pneumothorax outlines.
        /// </summary>
        public bool HasStomachDistention
        {
            get { return this.hasStomach; }
            set
            {
                this.hasStomach = value;
                this.setOutline();
            }
        }

        /// <summary>
        /// In setOutline this outranks every other flag and shows only the plain outline. In
        /// showStep it yields only to stomach distention, selecting the sequence in which only the
        /// right lung inflates.
        /// </summary>
        public bool HasRightStemIntubation
        {
            get { return this.rightStemIntubation; }
            set 
            { 
                this.rightStemIntubation = value;
                this.setOutline();
            }
        }
        
        /// <summary>
        /// Chosen by showStep only when no stomach, intubation or compressed-lung flag applies, and
        /// ahead of resistance. setOutline shows the smallest stomach outline and graphic for it
        /// when no higher flag applies.
        /// </summary>
        public bool HasOverVentilation
        {
            get { return this.hasOvervent; }
            set 
            { 
                this.hasOvervent = value;
                this.setOutline();
            }
        }

        /// <summary>
        /// Assigning this has no lasting effect on the animation choice: at each cycle start
        /// showStep sets it from whether either resistance level is above 1, overwriting what was
        /// assigned.
        /// </summary>
        public bool HasResistance
        {
            get { return this.hasResistance; }
            set 
            {
                this.hasResistance = value;
            }
        }

        /// <summary>
        /// Takes effect at the next cycle start, when showStep copies it to useResistanceLeft and
        /// turns HasResistance on if it is above 1. Example: left 3 and right 1 give the RESISTANCE
        /// sequence, if no higher flag applies, with a slow left lung and a normal right one.
        /// </summary>
        public int ResistanceLeft
        {
            get { return this.resistanceLeft; }
            set
            {
                this.resistanceLeft = value;
            }
        }
        
        /// <summary>
        /// Right-side level, read by showStep at the same cycle start as ResistanceLeft; either
        /// level above 1 is enough to select the RESISTANCE sequence.
        /// </summary>
        public int ResistanceRight
        {
            get { return this.resistanceRight; }
            set
            {
                this.resistanceRight = value;
            }
        }
        
        /// <summary>
        /// Set-only switches for the complication graphics: each writes opacity 1 or 0 to its path.
        /// OnAirwayIssueChange and the hover handlers read these opacities, so the opacities
        /// themselves are the complication state; nothing else stores it.
        /// </summary>
        public bool LarynxVisible
        {
            set
            {
                this.Larynx.Opacity = value ? 1 : 0;
            }
        }

        /// <summary>
        /// True only when PneumathoraxLeft's opacity is exactly 1, matching the 1 or 0 the setter
        /// writes. This graphic state drives the outlines; the lung animation reads
        /// LeftLungCompressed instead, so the two can differ.
        /// </summary>
        public bool PneumoLeftVisible
        {
            get
            {
                return this.PneumathoraxLeft.Opacity == 1;
            }
            set
            {
                this.PneumathoraxLeft.Opacity = value ? 1 : 0;
                // Redraws the still outline so the pneumothorax outline appears when the animation
                // is idle; during continuous stepping setOutline returns and the running sequence
                // keeps its own outline.
                this.setOutline();
            }
        }
        
        /// <summary>
        /// Mirror of PneumoLeftVisible for PneumathoraxRight; with both true, setOutline shows the
        /// combined pneumothorax outline rather than either one-sided outline.
        /// </summary>
        public bool PneumoRightVisible
        {
            get
            {
                return this.PneumathoraxRight.Opacity == 1;
            }
            set
            {
                this.PneumathoraxRight.Opacity = value ? 1 : 0;
                this.setOutline();
            }
        }
        /// <summary>
        /// Read only by showStep at a cycle start, together with RightLungCompressed, to select the
        /// PNEUMOTHORAX_BOTH, _LEFT or _RIGHT sequence. Assigning them redraws nothing.
        /// </summary>
        public bool LeftLungCompressed { get; set; }
        public bool RightLungCompressed { get; set; }
        
        /// <summary>
        /// Same opacity switch as the other set-only properties; the pharynx hotspot hint appears
        /// only while this graphic is at opacity 0.
        /// </summary>
        public bool PharynxVisible
        {
            set
            {
                this.Pharynx.Opacity = value ? 1 : 0;
            }
        }

        public bool TongueVisible
        {
            set
            {
                this.Tongue.Opacity = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Tongue and TongueHalf together give three states: neither shown, half shown, or full
        /// shown. OnAirwayIssueChange reads both to compute the next state, and the tongue hover
        /// hint appears only when neither is shown.
        /// </summary>
        public bool TongueHalfVisible
        {
            set
            {
                this.TongueHalf.Opacity = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Cervical and Trismus follow the same pattern: opacity 1 marks the complication on, and a
        /// click on the matching hotspot proposes the opposite value.
        /// </summary>
        public bool CervicalVisible
        {
            set
            {
                this.Cervical.Opacity = value ? 1 : 0;
            }
        }

        public bool TrismusVisible
        {
            set
            {
                this.Trismus.Opacity = value ? 1 : 0;
            }
        }

        /// <summary>
        /// FBAOText fades in and out with FBAO, so the label stays visible while that complication
        /// is on; FBAOMouse_Mouse keeps it at 1 in that case as well.
        /// </summary>
        public bool FBAOVisible
        {
            set
            {
                this.FBAO.Opacity = value ? 1 : 0;
                this.FBAOText.Opacity = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Uses Visibility instead of opacity, so a hidden overlay is neither drawn nor hit-tested.
        /// </summary>
        public bool OverlayVisible
        {
            set
            {
                this.Overlay.Visibility = value ? Visibility.Visible : Visibility.Hidden;
            }
        }
        #endregion
        /// <summary>
        /// The colour fields depend on Breath1's brush as loaded by InitializeComponent, so they
        /// must be computed after it. Breath1.Fill has to be a SolidColorBrush; otherwise the
        /// as-cast yields null and reading Color throws.
        /// </summary>
        public AirwayManikin()
        {
            InitializeComponent();
            // Example: with Breath1's resting colour darker than FILL_COLOR_PERFECT,
            // deltaColorFill holds the per-channel gap, and step 13 in showStep adds half of it
            // because (13 - 11) / 4 is 0.5.
            this.currentColorFill = this.startColorFill = (Breath1.Fill as SolidColorBrush).Color;
            this.deltaColorFill = this.FILL_COLOR_PERFECT - this.startColorFill;
            this.overColorFill = this.FILL_COLOR_OVERVENT - this.FILL_COLOR_PERFECT;
            // Captured here, before any setupMouseActivity call sets ComplicationIndicators.Fill
            // to Transparent; reading it later would return the transparent brush.
            this.complicationFill = ComplicationIndicators.Fill;
            this.hasInited = false;
        }
        
        /// <summary>
        /// With activate true, this wires hover and click handlers on every complication hotspot,
        /// after removing those of an earlier call, so that each handler is attached once.
        /// It shows each hotspot only if the capabilities model reports that feature for the
        /// manikin. With activate false, it removes the handlers and hides every hotspot.
        /// </summary>
        private void setupMouseActivity(bool activate, ManikinNameEnum manikin)
        {
            // Running the removal branch first keeps repeated activation from stacking handlers.
            // Removing a handler that was never added does nothing, and delegates compare equal by
            // target and method, so -= with a new delegate instance removes the one added earlier.
            if ( activate )
                setupMouseActivity(false, manikin);
            // Written after the recursive call, which sets it to false on its way through.
            this.activateMouse = activate;
            if ( activate )
            {
                // The control's own enter and leave events drive the ComplicationIndicators
                // highlight through AirwayManikin_Mouse.
                MouseEnter += new MouseEventHandler(AirwayManikin_Mouse);
                MouseLeave += new MouseEventHandler(AirwayManikin_Mouse);

                // Each hotspot gets one handler for both enter and leave, which reads IsMouseOver
                // to tell them apart, plus a click handler that raises AirwayIssueChange with the
                // proposed state.
                CervicalMouse.MouseEnter += new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeave += new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeftButtonUp += new MouseButtonEventHandler(CervicalMouse_MouseLeftButtonUp);
                // The capabilities model is queried once per feature. A hotspot for a feature the
                // manikin lacks stays wired but Hidden, and a Hidden element receives no mouse
                // input, so it can be neither hovered nor clicked.
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_CERVICAL, manikin))
                {
                    this.CervicalMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.CervicalMouse.Visibility = Visibility.Hidden;
                }


                // The right pneumothorax hotspot is gated by the mild pneumothorax feature and the
                // left one by the moderate pneumothorax feature.
                PneumathoraxRightMouse.MouseEnter += new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeave += new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeftButtonUp += new MouseButtonEventHandler(PneumathoraxRightMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_MILDPNEUMOTHORAX, manikin))
                {
                    this.PneumathoraxRightMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.PneumathoraxRightMouse.Visibility = Visibility.Hidden;
                }


                PneumathoraxLeftMouse.MouseEnter += new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeave += new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeftButtonUp += new MouseButtonEventHandler(PneumathoraxLeftMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_MODERATEPNEUMOTHORAX, manikin))
                {
                    this.PneumathoraxLeftMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.PneumathoraxLeftMouse.Visibility = Visibility.Hidden;
                }


                TongueMouse.MouseEnter += new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeave += new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeftButtonUp += new MouseButtonEventHandler(TongueMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_TONGUE, manikin))
                {
                    this.TongueMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.TongueMouse.Visibility = Visibility.Hidden;
                }


                TrismusMouse.MouseEnter += new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeave += new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeftButtonUp += new MouseButtonEventHandler(TrismusMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_TRISMUS, manikin))
                {
                    this.TrismusMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.TrismusMouse.Visibility = Visibility.Hidden;
                }


                // FBAOText follows FBAOMouse's visibility here and, just below, receives the same
                // handlers, so hovering or clicking the label acts exactly like the hotspot.
                FBAOMouse.MouseEnter += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeave += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeftButtonUp += new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_FOREIGNBODYAIRWAYOBSTRUCTION, manikin))
                {
                    this.FBAOMouse.Visibility = Visibility.Visible;
                    this.FBAOText.Visibility = Visibility.Visible;
                }
                else
                {
                    this.FBAOMouse.Visibility = Visibility.Hidden;
                    this.FBAOText.Visibility = Visibility.Hidden;
                }

                // Attached whatever the feature check decided; when the label is Hidden it
                // receives no input, so the handlers stay idle.
                FBAOText.MouseEnter += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeave += new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeftButtonUp += new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);


                PharynxMouse.MouseEnter += new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeave += new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeftButtonUp += new MouseButtonEventHandler(PharynxMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_PHARYNX, manikin))
                {
                    this.PharynxMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.PharynxMouse.Visibility = Visibility.Hidden;
                }


                LarynxMouse.MouseEnter += new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeave += new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeftButtonUp += new MouseButtonEventHandler(LarynxMouse_MouseLeftButtonUp);
                if (ManikinCapabilitiesModel.get().HasFeature(AllResponsesEnum.AWAIRWAY_ISSUE_LARYNX, manikin))
                {
                    this.LarynxMouse.Visibility = Visibility.Visible;
                }
                else
                {
                    this.LarynxMouse.Visibility = Visibility.Hidden;
                }

                // The indicators start transparent and only take complicationFill while the
                // pointer is over the control.
                ComplicationIndicators.Fill = Brushes.Transparent;
                ComplicationIndicators.Visibility = Visibility.Visible;
            }
            else
            {
                // Removal mirrors the wiring above handler for handler; every hotspot and the FBAO
                // label end up Hidden regardless of capabilities.
                MouseEnter -= new MouseEventHandler(AirwayManikin_Mouse);
                MouseLeave -= new MouseEventHandler(AirwayManikin_Mouse);

                CervicalMouse.MouseEnter -= new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeave -= new MouseEventHandler(CervicalMouse_Mouse);
                CervicalMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(CervicalMouse_MouseLeftButtonUp);
                this.CervicalMouse.Visibility = Visibility.Hidden;

                PneumathoraxRightMouse.MouseEnter -= new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeave -= new MouseEventHandler(PneumathoraxRightMouse_Mouse);
                PneumathoraxRightMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(PneumathoraxRightMouse_MouseLeftButtonUp);
                this.PneumathoraxRightMouse.Visibility = Visibility.Hidden;

                PneumathoraxLeftMouse.MouseEnter -= new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeave -= new MouseEventHandler(PneumathoraxLeftMouse_Mouse);
                PneumathoraxLeftMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(PneumathoraxLeftMouse_MouseLeftButtonUp);
                this.PneumathoraxLeftMouse.Visibility = Visibility.Hidden;

                TongueMouse.MouseEnter -= new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeave -= new MouseEventHandler(TongueMouse_Mouse);
                TongueMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(TongueMouse_MouseLeftButtonUp);
                this.TongueMouse.Visibility = Visibility.Hidden;

                TrismusMouse.MouseEnter -= new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeave -= new MouseEventHandler(TrismusMouse_Mouse);
                TrismusMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(TrismusMouse_MouseLeftButtonUp);
                this.TrismusMouse.Visibility = Visibility.Hidden;

                FBAOMouse.MouseEnter -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeave -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                this.FBAOMouse.Visibility = Visibility.Hidden;

                FBAOText.MouseEnter -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeave -= new MouseEventHandler(FBAOMouse_Mouse);
                FBAOText.MouseLeftButtonUp -= new MouseButtonEventHandler(FBAOMouse_MouseLeftButtonUp);
                this.FBAOText.Visibility = Visibility.Hidden;

                PharynxMouse.MouseEnter -= new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeave -= new MouseEventHandler(PharynxMouse_Mouse);
                PharynxMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(PharynxMouse_MouseLeftButtonUp);
                this.PharynxMouse.Visibility = Visibility.Hidden;

                LarynxMouse.MouseEnter -= new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeave -= new MouseEventHandler(LarynxMouse_Mouse);
                LarynxMouse.MouseLeftButtonUp -= new MouseButtonEventHandler(LarynxMouse_MouseLeftButtonUp);
                this.LarynxMouse.Visibility = Visibility.Hidden;
            }
        }

        #region Mouse events
        /// <summary>
        /// Click handlers only raise the event with the proposed new state and change no graphics;
        /// a click shows an effect only once a subscriber assigns the matching Visible property.
        /// </summary>
        void LarynxMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(Larynx);
        }

        void PharynxMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(Pharynx);
        }

        void TrismusMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(Trismus);
        }

        void FBAOMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(FBAO);
        }

        void TongueMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(Tongue);
        }

        void PneumathoraxLeftMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(PneumathoraxLeft);
        }

        void PneumathoraxRightMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(PneumathoraxRight);
        }

        void CervicalMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnAirwayIssueChange(Cervical);
        }

        /// <summary>
        /// Hover hint: the hotspot shows at opacity 1 only while the pointer is over it and the
        /// larynx graphic is off, so hovering an active complication shows nothing. Example: Larynx
        /// at opacity 1 with the pointer over gives 0; on leave IsMouseOver is false and the result
        /// is 0 either way.
        /// </summary>
        void LarynxMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.LarynxMouse.Opacity = this.LarynxMouse.IsMouseOver ? this.Larynx.Opacity == 0 ? 1 : 0 : 0;
        }

        /// <summary>
        /// Same rule for the pharynx: the hint lights only for an inactive complication under the
        /// pointer.
        /// </summary>
        void PharynxMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.PharynxMouse.Opacity = this.PharynxMouse.IsMouseOver ? this.Pharynx.Opacity == 0 ? 1 : 0 : 0;
        }

        /// <summary>
        /// Same rule for trismus, keyed on the Trismus graphic's opacity being exactly 0.
        /// </summary>
        void TrismusMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.TrismusMouse.Opacity = this.TrismusMouse.IsMouseOver ? this.Trismus.Opacity == 0 ? 1 : 0 : 0;
        }

        /// <summary>
        /// The hotspot and its label act as one target: the pointer over either counts. The label
        /// stays at 1 while FBAO is on even without hover, and fades on leave only when FBAO is
        /// off.
        /// </summary>
        void FBAOMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.FBAOMouse.Opacity = this.FBAOMouse.IsMouseOver || this.FBAOText.IsMouseOver ? this.FBAO.Opacity == 0 ? 1 : 0 : 0;
            this.FBAOText.Opacity = this.FBAOMouse.IsMouseOver || this.FBAOText.IsMouseOver || this.FBAO.Opacity == 1 ? 1 : 0;
        }

        /// <summary>
        /// The tongue hint appears only when neither the full nor the half tongue is shown, so
        /// hovering a partly active tongue shows nothing.
        /// </summary>
        void TongueMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.TongueMouse.Opacity = !this.TongueMouse.IsMouseOver ? 0 : this.Tongue.Opacity == 0 && this.TongueHalf.Opacity == 0 ? 1 : 0;
        }

        /// <summary>
        /// Keyed on PneumathoraxLeft, the graphic PneumoLeftVisible controls, not on the animated
        /// PneumoLeft shape.
        /// </summary>
        void PneumathoraxLeftMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.PneumathoraxLeftMouse.Opacity = this.PneumathoraxLeftMouse.IsMouseOver ? this.PneumathoraxLeft.Opacity == 0 ? 1 : 0 : 0;
        }

        /// <summary>
        /// Right-side counterpart, keyed on PneumathoraxRight's opacity.
        /// </summary>
        void PneumathoraxRightMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.PneumathoraxRightMouse.Opacity = this.PneumathoraxRightMouse.IsMouseOver ? this.PneumathoraxRight.Opacity == 0 ? 1 : 0 : 0;
        }

        /// <summary>
        /// Same rule for the cervical complication.
        /// </summary>
        void CervicalMouse_Mouse(object sender, MouseEventArgs e)
        {
            this.CervicalMouse.Opacity = this.CervicalMouse.IsMouseOver ? this.Cervical.Opacity == 0 ? 1 : 0 : 0;
        }

        /// <summary>
        /// Runs on enter and leave of the whole control; the indicators show the saved brush while
        /// the pointer is anywhere over the control and turn transparent when it leaves.
        /// </summary>
        void AirwayManikin_Mouse(object sender, MouseEventArgs e)
        {
            ComplicationIndicators.Fill = this.IsMouseOver ? this.complicationFill : Brushes.Transparent;
        }
        #endregion
        
        #region Events stuff
        /// <summary>
        /// Subscribers receive the sender and the full set of complication states computed in
        /// OnAirwayIssueChange, not just the one clicked.
        /// </summary>
        public delegate void AirwayIssueChangeHandler(object handler, AirwayIssueEventArgs args);
        public event 
            AirwayIssueChangeHandler AirwayIssueChange;

        /// <summary>
        /// Builds the state that would result from toggling the clicked path and leaves every
        /// graphic as it is. Arguments are, in order, left and right pneumothorax, larynx, pharynx,
        /// tongue, cervical, trismus and FBAO; the clicked one is flipped (1 becomes 0, anything
        /// else 1) and the others pass their current opacity.
        /// </summary>
        protected void OnAirwayIssueChange(System.Windows.Shapes.Path changed)
        {
            // With no subscriber the click is dropped before any arguments are built.
            if (AirwayIssueChange != null)
            {
                 // Tongue has three levels. Clicked: full goes to 0, half goes to 1, none goes to
                 // 0.5, giving the cycle none, half, full, none. Not clicked: it reports 1 for
                 // full, 0.5 for half, 0 otherwise. FBAO, when not clicked, passes through an int
                 // cast, so only opacity exactly 1 reports 1.
                 AirwayIssueEventArgs args = new AirwayIssueEventArgs(this.PneumathoraxLeft == changed ? this.PneumathoraxLeft.Opacity == 1 ? 0 : 1 : this.PneumathoraxLeft.Opacity,
                    this.PneumathoraxRight == changed ? this.PneumathoraxRight.Opacity == 1 ? 0 : 1 : this.PneumathoraxRight.Opacity,
                    this.Larynx == changed ? this.Larynx.Opacity == 1 ? 0 : 1 : this.Larynx.Opacity,
                    this.Pharynx == changed ? this.Pharynx.Opacity == 1 ? 0 : 1 : this.Pharynx.Opacity,
                    this.Tongue == changed ? this.Tongue.Opacity == 1 ? 0 : this.TongueHalf.Opacity == 1 ? 1 : 0.5 : this.Tongue.Opacity == 1 ? 1 : this.TongueHalf.Opacity == 1 ? 0.5 : 0,
                    this.Cervical == changed ? this.Cervical.Opacity == 1 ? 0 : 1 : this.Cervical.Opacity,
                    this.Trismus == changed ? this.Trismus.Opacity == 1 ? 0 : 1 : this.Trismus.Opacity,
                    this.FBAO == changed ? this.FBAO.Opacity == 1 ? 0 : 1 : (int)this.FBAO.Opacity);
                AirwayIssueChange(this, args);
            }
        }
        #endregion

        #region Animation methods
        /// <summary>
        /// Draws the still outline for the present flags, but only after the animation has been
        /// idle for at least a second; while steps keep arriving each frame method owns the
        /// outlines and this returns unchanged. Priority: right stem intubation shows the plain
        /// outline, then both, left or right pneumothorax outlines, then stomach distention, then
        /// over ventilation, else the plain outline.
        /// </summary>
        private void setOutline()
        {
            // Example: a step drawn 0.4 s ago gives TotalSeconds 0.4 and the method returns; 1.2 s
            // after the last step it clears and redraws.
            TimeSpan t = DateTime.Now.Subtract(this.lastStepTime);
            if (t.TotalSeconds < 1)
            {
                return;
            }
            // Clearing first keeps exactly one outline set visible; clearOutlines also hides
            // Stomach1, which the over ventilation branch turns back on.
            this.clearOutlines();
            if (this.HasRightStemIntubation)
            {
                this.Outline.Visibility = Visibility.Visible;
                return;
            }
            // Uses the graphic states PneumoLeftVisible and PneumoRightVisible, not the
            // LeftLungCompressed and RightLungCompressed flags the animation uses.
            if (this.PneumoLeftVisible && this.PneumoRightVisible)
            {
                this.OutlinePneuma.Visibility = Visibility.Visible;
                this.OutlinePneuma_Outer.Visibility = Visibility.Visible;
            }
            else if (this.PneumoLeftVisible)
            {
                this.Outline_PneumaLeft.Visibility = Visibility.Visible;
                this.Outline_PneumaLeftOuter.Visibility = Visibility.Visible;
            }
            else if (this.PneumoRightVisible)
            {
                this.Outline_PneumaRight.Visibility = Visibility.Visible;
                this.Outline_PneumaRightOuter.Visibility = Visibility.Visible;
            }
            else if (this.HasStomachDistention)
            {
                // Shows the largest stomach outline and Stomach7, the same pair showStomachSteps
                // shows at its peak when no pneumothorax graphic is on.
                this.OutlineStomach5.Visibility = Visibility.Visible;
                this.Stomach7.Visibility = Visibility.Visible;
            }
            else if (this.HasOverVentilation)
            {
                // Over ventilation uses the smallest stomach outline and graphic, matching the
                // rest frames of showOverventSteps.
                this.OutlineStomach1.Visibility = Visibility.Visible;
                this.Stomach1.Visibility = Visibility.Visible;
            }
            else
            {
                this.Outline.Visibility = Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Draws one frame. At a cycle start it snapshots the resistance levels and chooses the
        /// sequence; then it derives the airway colour from the step, dispatches to the frame
        /// method for the chosen type, and records time and step. The time is written last so
        /// setOutline stays suppressed while stepping continues.
        /// </summary>
        private void showStep()
        {
            //Check beginning
            if (this.currentStep < this.lastStep && this.lastStep > 30 || !this.hasInited)
            {
                // Reached when the step drops after having passed 30 (&& binds before ||), or on
                // the first call. Example: lastStep 48 then step 1 starts a new cycle; lastStep 20
                // then step 5 keeps the old sequence. Levels are copied here so one breath never
                // mixes two levels.
                this.useResistanceLeft = this.resistanceLeft;
                this.useResistanceRight = this.resistanceRight;
                // Recomputed from the levels at every cycle start: a level above 1 on either side
                // turns it on, levels of 1 or below turn it off, whatever was assigned to the
                // property before.
                if (this.ResistanceLeft > 1 || this.ResistanceRight > 1)
                {
                    this.HasResistance = true;
                }
                else
                {
                    this.HasResistance = false;
                }
                // First matching flag wins: stomach, intubation, both compressed, left, right,
                // over ventilation, resistance, then normal. Example: stomach distention together
                // with left compression plays only the STOMACH sequence.
                if (this.HasStomachDistention)
                {
                    this.currentAnimationType = AnimationType.STOMACH;
                }
                else if (this.HasRightStemIntubation)
                {
                    this.currentAnimationType = AnimationType.INTUBATION;
                }
                else if ( this.LeftLungCompressed && this.RightLungCompressed)
                {
                    this.currentAnimationType = AnimationType.PNEUMOTHORAX_BOTH;
                }
                else if (this.LeftLungCompressed)
                {
                    this.currentAnimationType = AnimationType.PNEUMOTHORAX_LEFT;
                }
                else if (this.RightLungCompressed)
                {
                    this.currentAnimationType = AnimationType.PNEUMOTHORAX_RIGHT;
                }
                else if (this.HasOverVentilation)
                {
                    this.currentAnimationType = AnimationType.OVERVENT;
                }
                else if (this.HasResistance)
                {
                    this.currentAnimationType = AnimationType.RESISTANCE;
                }
                else
                {
                    this.currentAnimationType = AnimationType.NORMAL;
                }
                // Set only once a type has been chosen, so every later call depends on the cycle
                // test alone.
                this.hasInited = true;
            }

            // Colour ramps: steps 12 to 15 move from startColorFill to FILL_COLOR_PERFECT in
            // quarters, and steps 16 to 20 continue from perfect along overColorFill in thirds.
            // Example: step 13 gives start + delta * 0.5; step 15 gives start + delta * 1, exactly
            // the perfect tint.
            if ( this.currentStep > 11 && this.currentStep < 16 )
            {
                this.currentColorFill = this.startColorFill + 
                    this.deltaColorFill*((this.currentStep-11f)/4f);
            }
            else if ( this.currentStep > 15 && this.currentStep < 21 )
            {
                // The divisor 3 makes step 18 land on FILL_COLOR_OVERVENT: perfect + over * (18 -
                // 15) / 3 = perfect + over.
                this.currentColorFill = this.FILL_COLOR_PERFECT +
                    this.overColorFill * ((this.currentStep - 15f) / 3f);
            }
            else if (this.currentStep < 12 || this.currentStep == 50)
            {
                // Resting colour for steps 0 to 11, negative steps and step 50; steps 21 to 49
                // match no branch and keep the colour last computed.
                this.currentColorFill = this.startColorFill;
            }

            // Only showNormalSteps writes currentColorFill to the brushes, so the colour ramp
            // shows only in the NORMAL sequence.
            switch (this.currentAnimationType)
            {
                case AnimationType.NORMAL:
                    this.showNormalSteps(this.currentStep);
                    break;
                case AnimationType.INTUBATION:
                    this.showIntubationSteps(this.currentStep);
                    break;
                case AnimationType.PNEUMOTHORAX_BOTH:
                    this.showPneumaBothSteps(this.currentStep);
                    break;
                case AnimationType.PNEUMOTHORAX_LEFT:
                    this.showPneumaLeftSteps(this.currentStep);
                    break;
                case AnimationType.PNEUMOTHORAX_RIGHT:
                    this.showPneumaRightSteps(this.currentStep);
                    break;
                case AnimationType.STOMACH:
                    this.showStomachSteps(this.currentStep);
                    break;
                case AnimationType.OVERVENT:
                    this.showOverventSteps(this.currentStep);
                    break;
                case AnimationType.RESISTANCE:
                    this.showResistanceSteps(this.currentStep);
                    break;
                default:
                    break;
            }
            // Recorded after drawing, so setOutline, called from any flag setter, stays idle for a
            // second after this frame.
            this.lastStepTime = DateTime.Now;
            // Kept for the cycle test at the next call.
            this.lastStep = this.currentStep;
        }

        /// <summary>
        /// Normal breath: steps 1 to 7 advance the airway fill, 8 to 14 add both lungs growing and
        /// brightening, 15 to 18 and 32 to 34 hold them full, and 35 to 48 retrace the same frames
        /// backwards. Steps 19 to 31, 0, 49, 50 and any others match no case and leave only the
        /// outline.
        /// </summary>
        private void showNormalSteps(int step)
        {
            // Lung opacity is 1 - maxOpacity * k / 20 and scale 1 - maxSize * k / 7. Example: step
            // 8 uses k 20 and 7, giving opacity 0.1 and scale 0.5; step 14 uses 9 and 1, giving
            // 0.595 and about 0.929; the hold steps use 0, giving 1 and 1.
            double maxOpacity = 0.9;
            double maxSize = 0.5;
            // Both lungs share this resource transform, because clearGraphics assigns it to both
            // RenderTransforms, so one assignment scales the two lungs together.
            ScaleTransform lungTransform = (ScaleTransform)(this.Resources["LungTransform"]);

            (this.Breath1.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath2.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath3.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath4.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath5.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath6.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath7.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath8.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath9.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath10.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath11.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath12.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath13.Fill as SolidColorBrush).Color = currentColorFill;
            (this.Breath14.Fill as SolidColorBrush).Color = currentColorFill;
            (this.LungLeft.Fill as SolidColorBrush).Color = currentColorFill;
            (this.LungRight.Fill as SolidColorBrush).Color = currentColorFill;

            // The brush colours set just above stay on the brushes, since clearGraphics only
            // changes visibility. clearGraphics has to run before any shape is made visible
            // because it hides all of them and puts the shared transform back on both lungs.
            this.clearGraphics(AnimationType.NORMAL);
            // The plain outline is shown on every normal frame, including the steps no case
            // matches.
            this.clearOutlines();
            this.Outline.Visibility = Visibility.Visible;
            switch (step)
            {
                // Steps 1 and 48 share the first airway frame, closing the loop of the retrace.
                case 1:
                case 48:
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.Breath8.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 9:
                    this.Breath9.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 10:
                    this.Breath10.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 11:
                    this.Breath11.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 12:
                    this.Breath12.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 13:
                    this.Breath13.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 14:
                    this.Breath14.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 9 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                // Peak: opacity 1 - 0.9 * 0 / 20 = 1 and scale 1, held through step 18 and again
                // from 32 to 34 before deflation.
                case 15:
                case 16:
                case 17:
                case 18:
                case 32:
                case 33:
                case 34:
                    this.Breath14.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 0 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 0 / 7);
                    break;
                // From 35 the inflation frames replay in reverse: 35 matches 14, 36 matches 13,
                // and so on down to 41 matching 8.
                case 35:
                    this.Breath14.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 9 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 36:
                    this.Breath13.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 37:
                    this.Breath12.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 38:
                    this.Breath11.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 39:
                    this.Breath10.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 40:
                    this.Breath9.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 41:
                    this.Breath8.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.LungRight.Opacity =
                        (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                // After the lungs disappear, 42 to 47 step the airway fill back down from Breath7
                // to Breath2, and 48 reuses Breath1.
                case 42:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Stomach distention: air goes to the stomach instead of the lungs. The smallest stomach
        /// and outline stay on at rest; from step 5 BreathStomach frames replace the airway fill,
        /// and from step 9 the stomach grows through Stomach2 to Stomach7 and its outline through
        /// OutlineStomach2 to 5. Steps 35 to 48 retrace; 16 to 34 leave the frame empty.
        /// </summary>
        private void showStomachSteps(int step)
        {
            this.clearOutlines();
            this.clearGraphics(AnimationType.STOMACH);
            switch (step)
            {
                // Steps 0 and 50 are rest frames with the smallest stomach and no air in the
                // airway.
                case 0:
                case 50:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    break;
                case 1:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach1.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach2.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach3.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach4.Visibility = Visibility.Visible;
                    break;
                case 9:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach2.Visibility = Visibility.Visible;
                    this.BreathStomach5.Visibility = Visibility.Visible;
                    break;
                case 10:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach3.Visibility = Visibility.Visible;
                    this.BreathStomach6.Visibility = Visibility.Visible;
                    break;
                case 11:
                    this.OutlineStomach2.Visibility = Visibility.Visible;
                    this.Stomach4.Visibility = Visibility.Visible;
                    this.BreathStomach7.Visibility = Visibility.Visible;
                    break;
                case 12:
                    this.OutlineStomach3.Visibility = Visibility.Visible;
                    this.Stomach5.Visibility = Visibility.Visible;
                    this.BreathStomach8.Visibility = Visibility.Visible;
                    break;
                case 13:
                    this.OutlineStomach4.Visibility = Visibility.Visible;
                    this.Stomach6.Visibility = Visibility.Visible;
                    this.BreathStomach9.Visibility = Visibility.Visible;
                    break;
                case 14:
                case 15:
                    // At the peak the outline follows the pneumothorax graphics if any is on, so a
                    // pneumothorax outline replaces OutlineStomach5 while the stomach still grows
                    // to Stomach7.
                    if (this.PneumoLeftVisible &&
                        this.PneumoRightVisible)
                    {
                        this.OutlinePneuma.Visibility = Visibility.Visible;
                        this.OutlinePneuma_Outer.Visibility = Visibility.Visible;
                    }
                    else if (this.PneumoLeftVisible)
                    {
                        this.Outline_PneumaLeft.Visibility = Visibility.Visible;
                        this.Outline_PneumaLeftOuter.Visibility = Visibility.Visible;
                    }
                    else if (this.PneumoRightVisible)
                    {
                        this.Outline_PneumaRight.Visibility = Visibility.Visible;
                        this.Outline_PneumaRightOuter.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.OutlineStomach5.Visibility = Visibility.Visible;
                    }
                    this.Stomach7.Visibility = Visibility.Visible;
                    this.BreathStomach10.Visibility = Visibility.Visible;
                    break;
                // 35 and 36 both show step 13's frame, so deflation starts one size below the peak
                // and skips the Stomach7 frame.
                case 35:
                case 36:
                    this.OutlineStomach4.Visibility = Visibility.Visible;
                    this.Stomach6.Visibility = Visibility.Visible;
                    this.BreathStomach9.Visibility = Visibility.Visible;
                    break;
                case 37:
                    this.OutlineStomach3.Visibility = Visibility.Visible;
                    this.Stomach5.Visibility = Visibility.Visible;
                    this.BreathStomach8.Visibility = Visibility.Visible;
                    break;
                case 38:
                    this.OutlineStomach2.Visibility = Visibility.Visible;
                    this.Stomach4.Visibility = Visibility.Visible;
                    this.BreathStomach7.Visibility = Visibility.Visible;
                    break;
                case 39:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach3.Visibility = Visibility.Visible;
                    this.BreathStomach6.Visibility = Visibility.Visible;
                    break;
                case 40:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach2.Visibility = Visibility.Visible;
                    this.BreathStomach5.Visibility = Visibility.Visible;
                    break;
                case 41:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach4.Visibility = Visibility.Visible;
                    break;
                case 42:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach3.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach2.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.BreathStomach1.Visibility = Visibility.Visible;
                    break;
                // 45 to 48 return to the plain airway frames Breath4 to Breath1 over the resting
                // stomach, and 49 shows the stomach alone.
                case 45:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 48:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 49:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Right stem intubation: same timing as the normal sequence, but from step 8 the airway
        /// uses the _Intubation frames and only LungRight is drawn. Steps 14 and 35 share a frame,
        /// step 15 alone is the peak, and 16 to 34 show only the outline.
        /// </summary>
        private void showIntubationSteps(int step)
        {
            double maxOpacity = 0.9;
            double maxSize = 0.5;
            // The shared transform scales LungRight here; LungLeft stays hidden because
            // clearGraphics hid it and no case shows it.
            ScaleTransform lungTransform = (ScaleTransform)(this.Resources["LungTransform"]);

            this.clearOutlines();
            this.Outline.Visibility = Visibility.Visible;
            this.clearGraphics(AnimationType.INTUBATION);
            switch (step)
            {
                case 1:
                case 48:
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.Breath8_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Opacity 1 - 0.9 * 20 / 20 = 0.1 and scale 0.5 at the start of inflation, as
                    // in the normal sequence.
                    this.LungRight.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 9:
                    this.Breath9_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 10:
                    this.Breath10_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 11:
                    this.Breath11_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 12:
                    this.Breath12_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 13:
                    this.Breath13_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 14:
                case 35:
                    this.Breath14_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 9 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                // Peak at full opacity and scale; with no hold steps, step 16 drops straight to
                // the outline alone.
                case 15:
                    this.Breath14_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 0 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 0 / 7);
                    break;
                case 36:
                    this.Breath13_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 37:
                    this.Breath12_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 38:
                    this.Breath11_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 39:
                    this.Breath10_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 40:
                    this.Breath9_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 41:
                    this.Breath8_Intubation.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                // The tail from 42 uses the shared airway frames; the _Intubation frames are used
                // only for steps 8 to 14 and their mirrors.
                case 42:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Left pneumothorax: the right lung inflates while PneumoLeft is drawn on the left side
        /// with the same opacity. The opacity curve is flatter than in the normal sequence and
        /// peaks below full, and only step 15 is the peak.
        /// </summary>
        private void showPneumaLeftSteps(int step)
        {
            double maxOpacity = 0.9;
            double maxSize = 0.5;
            ScaleTransform lungTransform = (ScaleTransform)(this.Resources["LungTransform"]);

            this.clearOutlines();
            // The left pneumothorax outline pair is shown on every frame of this sequence,
            // including steps no case matches.
            this.Outline_PneumaLeft.Visibility = Visibility.Visible;
            this.Outline_PneumaLeftOuter.Visibility = Visibility.Visible;
            this.clearGraphics(AnimationType.PNEUMOTHORAX_LEFT);
            switch (step)
            {
                case 1:
                case 48:
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.Breath8_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    // PneumoLeft is the animated shape, distinct from PneumathoraxLeft, whose
                    // opacity PneumoLeftVisible reads; here it takes the same opacity as
                    // LungRight.
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 9:
                    this.Breath9_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 10:
                    this.Breath10_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 11:
                    this.Breath11_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 12:
                    this.Breath12_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    // Step 12 uses k 16 where the normal sequence uses 15, giving opacity 1 - 0.9
                    // * 16 / 20 = 0.28 instead of 0.325.
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 16 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 13:
                    this.Breath13_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 14:
                    this.Breath14_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 15:
                    this.Breath14_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    // Peak: k 10 gives opacity 1 - 0.45 = 0.55 with scale 1, so this sequence
                    // never reaches full brightness.
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 10 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 0 / 7);
                    break;
                // 35 repeats step 14's frame: opacity 1 - 0.9 * 13 / 20 = 0.415 and scale about
                // 0.929.
                case 35:
                    this.Breath14_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 36:
                    this.Breath13_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 37:
                    this.Breath12_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 16 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 38:
                    this.Breath11_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 39:
                    this.Breath10_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 40:
                    this.Breath9_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 41:
                    this.Breath8_PneumaLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.LungRight.Opacity = this.PneumoLeft.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                // After the lung fades, 42 to 47 unwind the plain airway frames exactly as in the
                // normal sequence.
                case 42:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Mirror of showPneumaLeftSteps: LungLeft inflates while PneumoRight shows on the right
        /// side, with the same opacities and scales step for step.
        /// </summary>
        private void showPneumaRightSteps(int step)
        {
            double maxOpacity = 0.9;
            double maxSize = 0.5;
            ScaleTransform lungTransform = (ScaleTransform)(this.Resources["LungTransform"]);

            this.clearOutlines();
            // The right pneumothorax outline pair is drawn on every frame of this sequence,
            // including steps no case matches.
            this.Outline_PneumaRight.Visibility = Visibility.Visible;
            this.Outline_PneumaRightOuter.Visibility = Visibility.Visible;
            this.clearGraphics(AnimationType.PNEUMOTHORAX_RIGHT);
            switch (step)
            {
                case 1:
                case 48:
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.Breath8_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 9:
                    this.Breath9_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 10:
                    this.Breath10_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 11:
                    this.Breath11_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 12:
                    this.Breath12_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 16 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 13:
                    this.Breath13_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 14:
                    this.Breath14_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 15:
                    this.Breath14_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    // Peak opacity 0.55 and full scale, the same values as the left-side sequence.
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 10 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 0 / 7);
                    break;
                case 35:
                    this.Breath14_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 36:
                    this.Breath13_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 37:
                    this.Breath12_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 16 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 38:
                    this.Breath11_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 39:
                    this.Breath10_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 40:
                    this.Breath9_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 41:
                    this.Breath8_PneumaRight.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.LungLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 42:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Both sides: neither normal lung is shown; PneumoLeft and PneumoRight share one opacity
        /// that follows the same curve as the one-sided sequences, peaking at 0.55 on step 15.
        /// </summary>
        private void showPneumaBothSteps(int step)
        {
            double maxOpacity = 0.9;
            double maxSize = 0.5;
            ScaleTransform lungTransform = (ScaleTransform)(this.Resources["LungTransform"]);

            this.clearOutlines();
            // The combined pneumothorax outline and its outer ring replace the plain outline for
            // the whole sequence.
            this.OutlinePneuma.Visibility = Visibility.Visible;
            this.OutlinePneuma_Outer.Visibility = Visibility.Visible;
            this.clearGraphics(AnimationType.PNEUMOTHORAX_BOTH);
            switch (step)
            {
                case 1:
                case 48:
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.Breath8_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 9:
                    this.Breath9_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 10:
                    this.Breath10_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 11:
                    this.Breath11_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 12:
                    this.Breath12_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 16 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 13:
                    this.Breath13_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 14:
                    this.Breath14_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 15:
                    this.Breath14_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    // k 10 at the peak: opacity 1 - 0.9 * 10 / 20 = 0.55, scale 1.
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 10 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 0 / 7);
                    break;
                case 35:
                    this.Breath14_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 13 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 1 / 7);
                    break;
                case 36:
                    this.Breath13_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 15 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 2 / 7);
                    break;
                case 37:
                    this.Breath12_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 16 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 3 / 7);
                    break;
                case 38:
                    this.Breath11_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 17 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 4 / 7);
                    break;
                case 39:
                    this.Breath10_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 18 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 5 / 7);
                    break;
                case 40:
                    this.Breath9_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 19 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 6 / 7);
                    break;
                case 41:
                    this.Breath8_Pneuma.Visibility = Visibility.Visible;
                    this.PneumoLeft.Visibility = Visibility.Visible;
                    this.PneumoRight.Visibility = Visibility.Visible;
                    this.PneumoLeft.Opacity = this.PneumoRight.Opacity = (1 - maxOpacity * 20 / 20);
                    lungTransform.ScaleX = lungTransform.ScaleY =
                        (1 - maxSize * 7 / 7);
                    break;
                case 42:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Over ventilation: fourteen Overvent frames replace the airway fill while the resting
        /// stomach stays drawn. From step 12 the stomach grows through Stomach2 and Stomach3 to
        /// Stomach4, with OutlineStomach2 at the peak. No lung graphics are used in this sequence.
        /// </summary>
        private void showOverventSteps(int step)
        {
            this.clearOutlines();
            this.clearGraphics(AnimationType.OVERVENT);
            switch (step)
            {
                // Rest frames 0, 49 and 50 show only the smallest stomach and its outline; steps
                // 16 to 34 match no case, so the frame stays blank after the clears above.
                case 0:
                case 49:
                case 50:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    break;
                case 1:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent8.Visibility = Visibility.Visible;
                    break;
                case 9:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent9.Visibility = Visibility.Visible;
                    break;
                case 10:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent10.Visibility = Visibility.Visible;
                    break;
                case 11:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent11.Visibility = Visibility.Visible;
                    break;
                case 12:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach2.Visibility = Visibility.Visible;
                    this.Overvent12.Visibility = Visibility.Visible;
                    break;
                case 13:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach3.Visibility = Visibility.Visible;
                    this.Overvent13.Visibility = Visibility.Visible;
                    break;
                // 14, 15 and 35 share the peak, so inflation holds for two steps and deflation
                // begins at 36 with step 13's frame.
                case 14:
                case 15:
                case 35:
                    this.OutlineStomach2.Visibility = Visibility.Visible;
                    this.Stomach4.Visibility = Visibility.Visible;
                    this.Overvent14.Visibility = Visibility.Visible;
                    break;
                case 36:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach3.Visibility = Visibility.Visible;
                    this.Overvent13.Visibility = Visibility.Visible;
                    break;
                case 37:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach2.Visibility = Visibility.Visible;
                    this.Overvent12.Visibility = Visibility.Visible;
                    break;
                case 38:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent11.Visibility = Visibility.Visible;
                    break;
                case 39:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent10.Visibility = Visibility.Visible;
                    break;
                case 40:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent9.Visibility = Visibility.Visible;
                    break;
                case 41:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent8.Visibility = Visibility.Visible;
                    break;
                case 42:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent2.Visibility = Visibility.Visible;
                    break;
                case 48:
                    this.OutlineStomach1.Visibility = Visibility.Visible;
                    this.Stomach1.Visibility = Visibility.Visible;
                    this.Overvent1.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Airway resistance: the airway fill stops at Breath7 and each lung grows on its own
        /// schedule set by useResistanceLeft and useResistanceRight. Level 1 grows fastest, 2 and 3
        /// more slowly to a smaller peak, and 4 hides that lung. Each inflation step pairs with a
        /// mirror (8/41 through 13/35/36), with 14 and 15 as the peak.
        /// </summary>
        private void showResistanceSteps(int step)
        {
            double maxOpacity = 0.9;
            double maxSize = 0.5;
            ScaleTransform leftScaleTransform = (ScaleTransform)(this.LungLeft.RenderTransform);
            ScaleTransform rightScaleTransform = (ScaleTransform)(this.LungRight.RenderTransform);
            
            this.clearOutlines();
            this.Outline.Visibility = Visibility.Visible;
            // clearGraphics must run before the new transforms are assigned: it puts the shared
            // resource transform back on both lungs and would otherwise undo them.
            this.clearGraphics(AnimationType.RESISTANCE);
            // Each lung gets its own new transform so the two sides scale independently; it starts
            // at half size, so a level that matches no inner case leaves that lung at scale 0.5.
            leftScaleTransform = new ScaleTransform(0.5, 0.5);
            this.LungLeft.RenderTransform = leftScaleTransform;
            rightScaleTransform = new ScaleTransform(0.5, 0.5);
            this.LungRight.RenderTransform = rightScaleTransform;
            switch (step)
            {
                case 1:
                case 48:
                    this.Breath1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                // At the first inflation frame levels 1, 2 and 3 look the same: Left1/Right1 with
                // opacity 0.1 and scale 0.5. Level 4 hides the lung that was just made visible.
                case 8:
                case 41:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left1.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 20 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 7 / 7);
                            break;
                        case 2:
                            this.Left1.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 20 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 7 / 7);
                            break;
                        case 3:
                            this.Left1.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 20 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 7 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right1.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 20 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 7 / 7);
                            break;
                        case 2:
                            this.Right1.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 20 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 7 / 7);
                            break;
                        case 3:
                            this.Right1.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 20 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 7 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                case 9:
                case 40:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Levels start to diverge. Example: level 1 gives opacity 1 - 0.9 * 19 / 20 =
                    // 0.145 and scale 1 - 0.5 * 6.5 / 7 ≈ 0.536; level 3 gives 0.1225 and about
                    // 0.507, still with Left1.
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left2.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 19 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.5 / 7);
                            break;
                        case 2:
                            this.Left2.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 19 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.7 / 7);
                            break;
                        case 3:
                            this.Left1.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 19.5 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.9 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    // The right side uses the same table with the Right overlays and reads its own
                    // level, so unequal levels show the lungs at different stages in the same
                    // frame.
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right2.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 19 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.5 / 7);
                            break;
                        case 2:
                            this.Right2.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 19 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.7 / 7);
                            break;
                        case 3:
                            this.Right1.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 19.5 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.9 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                case 10:
                case 39:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Higher levels lag by one overlay: at this step level 1 shows Left3 while
                    // levels 2 and 3 show Left2, and level 3 also has the dimmest opacity, 1 - 0.9
                    // * 19 / 20 = 0.145.
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left3.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 18 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6 / 7);
                            break;
                        case 2:
                            this.Left2.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 18.5 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.4 / 7);
                            break;
                        case 3:
                            this.Left2.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 19 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.8 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right3.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 18 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 6 / 7);
                            break;
                        case 2:
                            this.Right2.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 18.5 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.4 / 7);
                            break;
                        case 3:
                            this.Right2.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 19 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.8 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                case 11:
                case 38:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Example for level 2: opacity 1 - 0.9 * 18 / 20 = 0.19 and scale 1 - 0.5 *
                    // 6.1 / 7 ≈ 0.564, against 0.235 and about 0.607 for level 1.
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left4.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 17 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 5.5 / 7);
                            break;
                        case 2:
                            this.Left3.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 18 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.1 / 7);
                            break;
                        case 3:
                            this.Left2.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 18.5 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.6 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right4.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 17 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 5.5 / 7);
                            break;
                        case 2:
                            this.Right3.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 18 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.1 / 7);
                            break;
                        case 3:
                            this.Right2.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 18.5 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.6 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                case 12:
                case 37:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Levels 1 and 2 both show Left4 here but differ in size: scale about 0.643
                    // for level 1 and about 0.586 for level 2.
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left4.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 16 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 5 / 7);
                            break;
                        case 2:
                            this.Left4.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 17 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 5.8 / 7);
                            break;
                        case 3:
                            this.Left3.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 18 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.4 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right4.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 16 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 5 / 7);
                            break;
                        case 2:
                            this.Right4.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 17 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 5.8 / 7);
                            break;
                        case 3:
                            this.Right3.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 18 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.4 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                case 13:
                case 35:
                case 36:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Step 13's frame is reused for 35 and 36, so deflation starts one frame below
                    // the peak. Level 1: opacity 1 - 0.9 * 14 / 20 = 0.37, scale 1 - 0.5 * 4.5 / 7
                    // ≈ 0.679.
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left5.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 14 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 4.5 / 7);
                            break;
                        case 2:
                            this.Left4.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 16 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 5.4 / 7);
                            break;
                        case 3:
                            this.Left3.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 17.5 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6.2 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right5.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 14 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 4.5 / 7);
                            break;
                        case 2:
                            this.Right4.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 16 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 5.4 / 7);
                            break;
                        case 3:
                            this.Right3.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 17.5 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6.2 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                case 14:
                case 15:
                    this.Breath7.Visibility = Visibility.Visible;
                    this.LungLeft.Visibility = Visibility.Visible;
                    this.LungRight.Visibility = Visibility.Visible;
                    // Peak for 14 and 15. Level 1 reaches opacity 0.46 and scale about 0.714,
                    // level 2 0.325 and about 0.643, level 3 0.235 and about 0.571; none reaches
                    // the full size of the normal sequence.
                    switch (this.useResistanceLeft)
                    {
                        case 1:
                            this.Left6.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 12 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 4 / 7);
                            break;
                        case 2:
                            this.Left5.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 15 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 5 / 7);
                            break;
                        case 3:
                            this.Left4.Visibility = Visibility.Visible;
                            this.LungLeft.Opacity = (1 - maxOpacity * 17 / 20);
                            leftScaleTransform.ScaleX =
                                leftScaleTransform.ScaleY = (1 - maxSize * 6 / 7);
                            break;
                        case 4:
                            this.LungLeft.Visibility = Visibility.Hidden;
                            break;
                    }
                    switch (this.useResistanceRight)
                    {
                        case 1:
                            this.Right6.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 12 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 4 / 7);
                            break;
                        case 2:
                            this.Right5.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 15 / 20);
                            rightScaleTransform.ScaleX = 
                                rightScaleTransform.ScaleY = (1 - maxSize * 5 / 7);
                            break;
                        case 3:
                            this.Right4.Visibility = Visibility.Visible;
                            this.LungRight.Opacity = (1 - maxOpacity * 17 / 20);
                            rightScaleTransform.ScaleX =
                                rightScaleTransform.ScaleY = (1 - maxSize * 6 / 7);
                            break;
                        case 4:
                            this.LungRight.Visibility = Visibility.Hidden;
                            break;
                    }
                    break;
                // After the lungs fade, 42 to 47 unwind the airway from Breath7 to Breath2; steps
                // 16 to 34 match no case and show only the outline.
                case 42:
                    this.Breath7.Visibility = Visibility.Visible;
                    break;
                case 43:
                    this.Breath6.Visibility = Visibility.Visible;
                    break;
                case 44:
                    this.Breath5.Visibility = Visibility.Visible;
                    break;
                case 45:
                    this.Breath4.Visibility = Visibility.Visible;
                    break;
                case 46:
                    this.Breath3.Visibility = Visibility.Visible;
                    break;
                case 47:
                    this.Breath2.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Hides every outline variant and also Stomach1, the resting stomach, which the stomach
        /// and over ventilation frames show together with an outline. Callers show the outline they
        /// want after this call.
        /// </summary>
        private void clearOutlines()
        {
            this.Outline.Visibility = Visibility.Hidden;
            this.Outline_PneumaLeft.Visibility = Visibility.Hidden;
            this.Outline_PneumaLeftOuter.Visibility = Visibility.Hidden;
            this.Outline_PneumaRight.Visibility = Visibility.Hidden;
            this.Outline_PneumaRightOuter.Visibility = Visibility.Hidden;
            this.OutlinePneuma.Visibility = Visibility.Hidden;
            this.OutlinePneuma_Outer.Visibility = Visibility.Hidden;
            this.OutlineStomach1.Visibility = Visibility.Hidden;
            this.OutlineStomach2.Visibility = Visibility.Hidden;
            this.OutlineStomach3.Visibility = Visibility.Hidden;
            this.OutlineStomach4.Visibility = Visibility.Hidden;
            this.OutlineStomach5.Visibility = Visibility.Hidden;
            this.Stomach1.Visibility = Visibility.Hidden;
        }
        
        /// <summary>
        /// Hides every element the step methods may show, so each frame starts blank no matter
        /// which sequence drew the previous one; this matters when showStep switches sequence at a
        /// cycle start.
        /// </summary>
        private void clearGraphics(AnimationType type)
        {
            // Undoes the per-lung transforms set by showResistanceSteps, so the other sequences
            // scale both lungs through the one shared resource.
            this.LungLeft.RenderTransform = this.LungRight.RenderTransform = 
                (ScaleTransform)(this.Resources["LungTransform"]);
            this.Breath1.Visibility = Visibility.Hidden;
            this.Breath2.Visibility = Visibility.Hidden;
            this.Breath3.Visibility = Visibility.Hidden;
            this.Breath4.Visibility = Visibility.Hidden;
            this.Breath5.Visibility = Visibility.Hidden;
            this.Breath6.Visibility = Visibility.Hidden;
            this.Breath7.Visibility = Visibility.Hidden;
            this.Breath8.Visibility = Visibility.Hidden;
            this.Breath9.Visibility = Visibility.Hidden;
            this.Breath10.Visibility = Visibility.Hidden;
            this.Breath11.Visibility = Visibility.Hidden;
            this.Breath12.Visibility = Visibility.Hidden;
            this.Breath13.Visibility = Visibility.Hidden;
            this.Breath14.Visibility = Visibility.Hidden;
            // Only visibility is reset; opacities and brush colours keep their last values until a
            // frame sets them again.
            this.LungLeft.Visibility = this.LungRight.Visibility = Visibility.Hidden;
            this.BreathStomach1.Visibility = Visibility.Hidden;
            this.BreathStomach2.Visibility = Visibility.Hidden;
            this.BreathStomach3.Visibility = Visibility.Hidden;
            this.BreathStomach4.Visibility = Visibility.Hidden;
            this.BreathStomach5.Visibility = Visibility.Hidden;
            this.BreathStomach6.Visibility = Visibility.Hidden;
            this.BreathStomach7.Visibility = Visibility.Hidden;
            this.BreathStomach8.Visibility = Visibility.Hidden;
            this.BreathStomach9.Visibility = Visibility.Hidden;
            this.BreathStomach10.Visibility = Visibility.Hidden;
            this.Stomach1.Visibility = Visibility.Hidden;
            this.Stomach2.Visibility = Visibility.Hidden;
            this.Stomach3.Visibility = Visibility.Hidden;
            this.Stomach4.Visibility = Visibility.Hidden;
            this.Stomach5.Visibility = Visibility.Hidden;
            this.Stomach6.Visibility = Visibility.Hidden;
            this.Stomach7.Visibility = Visibility.Hidden;
            this.Breath8_Intubation.Visibility = Visibility.Hidden;
            this.Breath9_Intubation.Visibility = Visibility.Hidden;
            this.Breath10_Intubation.Visibility = Visibility.Hidden;
            this.Breath11_Intubation.Visibility = Visibility.Hidden;
            this.Breath12_Intubation.Visibility = Visibility.Hidden;
            this.Breath13_Intubation.Visibility = Visibility.Hidden;
            this.Breath14_Intubation.Visibility = Visibility.Hidden;
            this.Breath8_PneumaLeft.Visibility = Visibility.Hidden;
            this.Breath9_PneumaLeft.Visibility = Visibility.Hidden;
            this.Breath10_PneumaLeft.Visibility = Visibility.Hidden;
            this.Breath11_PneumaLeft.Visibility = Visibility.Hidden;
            this.Breath12_PneumaLeft.Visibility = Visibility.Hidden;
            this.Breath13_PneumaLeft.Visibility = Visibility.Hidden;
            this.Breath14_PneumaLeft.Visibility = Visibility.Hidden;
            this.PneumoLeft.Visibility = Visibility.Hidden;
            this.Breath8_PneumaRight.Visibility = Visibility.Hidden;
            this.Breath9_PneumaRight.Visibility = Visibility.Hidden;
            this.Breath10_PneumaRight.Visibility = Visibility.Hidden;
            this.Breath11_PneumaRight.Visibility = Visibility.Hidden;
            this.Breath12_PneumaRight.Visibility = Visibility.Hidden;
            this.Breath13_PneumaRight.Visibility = Visibility.Hidden;
            this.Breath14_PneumaRight.Visibility = Visibility.Hidden;
            this.PneumoRight.Visibility = Visibility.Hidden;
            this.Breath8_Pneuma.Visibility = Visibility.Hidden;
            this.Breath9_Pneuma.Visibility = Visibility.Hidden;
            this.Breath10_Pneuma.Visibility = Visibility.Hidden;
            this.Breath11_Pneuma.Visibility = Visibility.Hidden;
            this.Breath12_Pneuma.Visibility = Visibility.Hidden;
            this.Breath13_Pneuma.Visibility = Visibility.Hidden;
            this.Breath14_Pneuma.Visibility = Visibility.Hidden;
            this.Overvent1.Visibility = Visibility.Hidden;
            this.Overvent2.Visibility = Visibility.Hidden;
            this.Overvent3.Visibility = Visibility.Hidden;
            this.Overvent4.Visibility = Visibility.Hidden;
            this.Overvent5.Visibility = Visibility.Hidden;
            this.Overvent6.Visibility = Visibility.Hidden;
            this.Overvent7.Visibility = Visibility.Hidden;
            this.Overvent8.Visibility = Visibility.Hidden;
            this.Overvent9.Visibility = Visibility.Hidden;
            this.Overvent10.Visibility = Visibility.Hidden;
            this.Overvent11.Visibility = Visibility.Hidden;
            this.Overvent12.Visibility = Visibility.Hidden;
            this.Overvent13.Visibility = Visibility.Hidden;
            this.Overvent14.Visibility = Visibility.Hidden;
            // The resistance overlays are hidden here too, so none lingers after the sequence
            // changes or the step moves on.
            this.Left1.Visibility = Visibility.Hidden;
            this.Left2.Visibility = Visibility.Hidden;
            this.Left3.Visibility = Visibility.Hidden;
            this.Left4.Visibility = Visibility.Hidden;
            this.Left5.Visibility = Visibility.Hidden;
            this.Left6.Visibility = Visibility.Hidden;
            this.Left7.Visibility = Visibility.Hidden;
            this.Right1.Visibility = Visibility.Hidden;
            this.Right2.Visibility = Visibility.Hidden;
            this.Right3.Visibility = Visibility.Hidden;
            this.Right4.Visibility = Visibility.Hidden;
            this.Right5.Visibility = Visibility.Hidden;
            this.Right6.Visibility = Visibility.Hidden;
            this.Right7.Visibility = Visibility.Hidden;
        }
        #endregion
    }
}
