/*
 * Holds a window of fourteen body sound popups and ties each one to a fixed position shared by
 * SoundEnum, the area lookup table, the volume-override table and the popup list. The constructor
 * fills the popup list in SoundEnum order and stamps each popup with its position. A popup, its
 * enum value, its SoundArea and its override flag can therefore be found from one another by that
 * one number. Visibility changes of the window are passed on through VisibleChanged, and Escape
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SapsCommonResources;
namespace IxroRo
{
    public partial class BodySoundWindow : Window
    {
        #region SoundName - the body sound popup identifiers
        /// <summary>
        /// Each value's ordinal is the position used in popupList, soundEnumAreaMap and
        /// hasOverrideSoundVolume, so adding or reordering a value means changing all three in the
        /// same order.
        /// </summary>
        public enum SoundEnum
        {
            AorticHeart = 0,
            PulmonaryHeart,
            TricuspidHeart,
            MitralHeart,
            Bowel,
            RightUpperLobeAnteriorLungs,
            RightMiddleLobeAnteriorLungs,
            LeftUpperLobeAnteriorLungs,
            RightUpperLobePosteriorLungs,
            RightLowerLobePosteriorLungs,
            LeftUpperLobePosteriorLungs,
            LeftLowerLobePosteriorLungs,
            RightLowerLobeAnteriorLungs,
            LeftLowerLobeAnteriorLungs,
        };
        #endregion

        #region Sound area enum
        public enum SoundArea
        {
            Heart = 0,
            LeftLung,
            RightLung,
            Bowel,
        };

        #endregion

        #region SoundEnum Area Lookup Table
        /// <summary>
        /// Indexed by SoundEnum ordinal; for example GetSoundArea on the popup with Index 7
        /// (LeftUpperLobeAnteriorLungs) returns SoundArea.LeftLung.
        /// </summary>
        private readonly SoundArea[] soundEnumAreaMap = new SoundArea[]
        {
            SoundArea.Heart, //SoundEnum.AorticHeart = 0,
            SoundArea.Heart, //SoundEnum.PulmonaryHeart,
            SoundArea.Heart, //SoundEnum.TricuspidHeart,
            SoundArea.Heart, //SoundEnum.MitralHeart,

            SoundArea.Bowel, //SoundEnum.Bowel,
            
            SoundArea.RightLung, //SoundEnum.RightUpperLobeAnteriorLungs,
            SoundArea.RightLung, //SoundEnum.RightMiddleLobeAnteriorLungs,
            SoundArea.LeftLung, // SoundEnum.LeftUpperLobeAnteriorLungs,
            
            SoundArea.RightLung, // SoundEnum.RightUpperLobePosteriorLungs,
            SoundArea.RightLung, // SoundEnum.RightLowerLobePosteriorLungs,
            SoundArea.LeftLung, // SoundEnum.LeftUpperLobePosteriorLungs,
            SoundArea.LeftLung, // SoundEnum.LeftLowerLobePosteriorLungs,

            SoundArea.RightLung, // SoundEnum.RightLowerLobeAnteriorLungs,
            SoundArea.LeftLung // SoundEnum.LeftLowerLobeAnteriorLungs,
        };
        #endregion

        /// <summary>
        /// Static and indexed by SoundEnum ordinal: false for the four heart entries and Bowel (0
        /// to 4), true for every lung entry (5 to 13).
        /// </summary>
        private static bool[] hasOverrideSoundVolume = new bool[]
        {
            false,  //AorticHeart
            false, //PulmonaryHeart
            false, //TricuspidHeart
            false, //MitralHeart
            false, //Bowel

            true, //RightUpperLobeAnteriorLungs
            true,  //RightMiddleLobeAnteriorLungs
            true, //LeftUpperLobeAnteriorLungs
            
            true, // RightUpperLobePosteriorLungs
            true, // RightLowerLobePosteriorLungs
            true, // LeftUpperLobePosteriorLungs
            true, // LeftLowerLobePosteriorLungs

            true, // RightLowerLobeAnteriorLungs
            true // LeftLowerLobeAnteriorLungs
        };

        #region public static bool HasOverrideSoundVolume(int index)
        /// <summary>
        /// Needs no window instance; an index outside 0 to 13 throws IndexOutOfRangeException from
        /// the array access.
        /// </summary>
        public static bool HasOverrideSoundVolume(int index)
        {
            return hasOverrideSoundVolume[index];
        }
        #endregion

        #region public event VisibleChanged
        public event EventHandler VisibleChanged;
        #endregion

        #region public BodySoundPopup GetBodySoundPopup(BodySoundWindow.SoundEnum soundEnum)
        public BodySoundPopup GetBodySoundPopup(BodySoundWindow.SoundEnum soundEnum)
        {
            return popupList[(int)soundEnum];
        }
        #endregion

        #region public BodySoundWindow.SoundArea GetSoundArea(BodySoundPopup popup)
        public BodySoundWindow.SoundArea GetSoundArea(BodySoundPopup popup)
        {
            return soundEnumAreaMap[popup.Index];
        }
        #endregion

        #region public BodySoundWindow.SoundEnum GetSoundEnum(BodySoundPopup popup)
        /// <summary>
        /// Works only because the constructor set Index to the popup's list position, which equals
        /// its SoundEnum ordinal.
        /// </summary>
        public BodySoundWindow.SoundEnum GetSoundEnum(BodySoundPopup popup)
        {
            return (BodySoundWindow.SoundEnum)popup.Index;
        }
        #endregion

        /// <summary>
        /// Filled once in the constructor; position i holds the popup for SoundEnum value i.
        /// </summary>
        private List<BodySoundPopup> popupList = new List<BodySoundPopup>();

        public BodySoundWindow()
        {
            InitializeComponent();

            // The Add order must match the SoundEnum declaration, since GetBodySoundPopup indexes
            // this list by enum ordinal.
            popupList.Add(aorticHeart);
            popupList.Add(pulmonaryHeart);
            popupList.Add(tricuspidHeart);
            popupList.Add(mitralHeart);

            popupList.Add(bowel);

            popupList.Add(rightUpperLobeAnteriorLungs);
            popupList.Add(rightMiddleLobeAnteriorLungs);
            popupList.Add(leftUpperLobeAnteriorLungs);
            
            popupList.Add(rightUpperLobePosteriorLungs);
            popupList.Add(rightLowerLobePosteriorLungs);
            popupList.Add(leftUpperLobePosteriorLungs);
            popupList.Add(leftLowerLobePosteriorLungs);
            
            popupList.Add(rightLowerLobeAnteriorLungs);
            popupList.Add(leftLowerLobeAnteriorLungs);

            // Numbers each popup 0 to 13 by list position, the value that GetSoundArea and
            // GetSoundEnum read back.
            int popupIndex = 0;
            foreach (BodySoundPopup popup in popupList)
            {
                popup.Index = popupIndex;         
                popupIndex++;   
            }

            IsVisibleChanged += new DependencyPropertyChangedEventHandler(BodySoundWindow_IsVisibleChanged);

            // For the locale codes zh, ko and ja the window font size is set to 13; other locales
            // leave FontSize unchanged.
            if (Translator.Locale == "zh" || Translator.Locale == "ko" || Translator.Locale == "ja")
                FontSize = 13;
        }
        #region private void BodySoundWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        /// <summary>
        /// Forwards the WPF IsVisibleChanged notification as VisibleChanged with null event args,
        /// so subscribers must not read the args; nothing is raised when no handler is attached.
        /// </summary>
        private void BodySoundWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (VisibleChanged != null)
                VisibleChanged(this, null);
        }
        #endregion

        #region protected override void OnKeyDown(KeyEventArgs e)
        /// <summary>
        /// Escape closes the window; base.OnKeyDown still runs for every key, Escape included.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
            base.OnKeyDown(e);
        }
        #endregion
    }
}
