/*
 * A popup for one body part that lets the user pick a sound scheme and a volume from two combo
 * boxes, and reports each pick through an event carrying the selected index. Scheme items are
 * stored as NamedString pairs: the untranslated key identifies the scheme, and the translated text
 * is what the combo box shows. Picking the scheme whose key is "Normal" switches the popup
 * background, and every Path sibling in the parent Grid, to another brush. Both events are raised
 * only while IsEventsEnabled is true, so callers can set it false to change values without the
 * change being reported back.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IxroRo
{
    public partial class BodySoundPopup : UserControl
    {
        public delegate void IntegerChangedEventHandler(object sender, int val);

        public event IntegerChangedEventHandler SoundSchemeChanged;
        public event IntegerChangedEventHandler SoundVolumeChanged;

        public int Index
        {
            set
            {
                index = value;
            }

            get
            {
                return index;
            }
        }

        public bool IsEventsEnabled
        {
            get { return isEventsEnabled; }
            set { isEventsEnabled = value; }
        }

        public BodySoundPopup()
        {
            InitializeComponent();

            // Both templates are cached for IsPartlyEnabled, which swaps them in when the combo
            // boxes are disabled. TryFindResource gives null rather than throwing when a key is
            // missing.
            comboBoxTemplateFrame = TryFindResource("comboBoxTemplateFrame") as ControlTemplate;
            comboBoxTemplateWithoutFrame = TryFindResource("comboBoxTemplateWithoutFrame") as ControlTemplate;

            soundScheme.SelectionChanged += soundScheme_SelectionChanged;

            soundVolume.SelectionChanged += soundVolume_SelectionChanged;

            // Under the "ja" locale the scheme combo box font size is fixed at 11.
            if (SapsCommonResources.Translator.Locale == "ja")
            {
                (FindName("soundScheme") as ComboBox).FontSize = 11;
            }
        }

        void soundVolume_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            // SelectedIndex is passed on unchanged, so a cleared selection reports -1.
            if (IsEventsEnabled && SoundVolumeChanged != null)
                SoundVolumeChanged(this, comboBox.SelectedIndex);
        }

        void soundScheme_SelectionChanged(object sender, SelectionChangedEventArgs ev)
        {
            var comboBox = sender as ComboBox;

            // A SelectedIndex of -1 means no selection. Testing it first keeps the cast and Key
            // access from running on a null item, and no selection counts as not normal.
            var isNormal = comboBox.SelectedIndex != -1 && (comboBox.SelectedItem as NamedString).Key.ToString() == "Normal";

            var brush = isNormal ? 
                FindResource("BubbleBackgroundNormal") as Brush: 
                FindResource("BubbleBackgroundNotNormal") as Brush;

            backgroundRectangle.Fill = brush;

            // Every Path among the parent Grid's children takes the same fill as the background
            // rectangle. This relies on Parent being a Grid; otherwise the cast gives null and the
            // loop throws.
            foreach (var child in (Parent as Grid).Children)
            {
                if (child is System.Windows.Shapes.Path)
                {
                    (child as System.Windows.Shapes.Path).Fill = backgroundRectangle.Fill;
                }
            }

            // The event fires after the recolouring, so handlers see the updated background.
            if (IsEventsEnabled && SoundSchemeChanged != null)
                SoundSchemeChanged(this, comboBox.SelectedIndex);
        }

        #region Custom properties

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("The name of the body part")]
        public object BodyPartName
        {
            set
            {
                _bodyPartName = value as string;
                // The raw value is kept while the label shows its translation. A value that is not
                // a string is stored as null.
                bodyPartName.Content = SapsCommonResources.Translator.gettextTranslate(_bodyPartName);
            }

            get
            {
                return _bodyPartName;
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("The sound names available in the combobox")]
        protected ItemCollection SoundSchemeItems
        {
            get
            {
                return this.soundScheme.Items;

            }
        }

        public void ClearSoundSchemeItems()
        {
            this.SoundSchemeItems.Clear();
        }

        public void AddSoundSchemeItem(string item)
        {
            // The untranslated item becomes the Key used by SoundScheme and
            // GetSoundSchemeItemFromIndex, and the translated text becomes the displayed Value.
            // For example, AddSoundSchemeItem("Normal") stores Key "Normal", which selects the
            // BubbleBackgroundNormal brush.
            this.SoundSchemeItems.Add(new NamedString(SapsCommonResources.Translator.gettextTranslate(item), item));
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("The sound volume")]
        public int SoundVolume
        {
            get { return this.soundVolume.SelectedIndex; }
            // Setting a different index raises SelectionChanged, which in turn raises
            // SoundVolumeChanged when events are enabled.
            set { this.soundVolume.SelectedIndex = value; }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("The sound volume")]
        public object SoundScheme
        {
            // This needs a selection; with none, SelectedItem is null and reading Key throws.
            get { return (this.soundScheme.SelectedItem as NamedString).Key; }
            set
            {
                // Items are matched by Key with Equals, so the value must be the untranslated key
                // string. If no key matches, the selection is left as it was. A new selection
                // fires SelectionChanged, which recolours the popup.
                foreach (NamedString item in this.soundScheme.Items)
                {
                    if (item.Key.Equals(value))
                    {
                        this.soundScheme.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Whether to show the extra information text or not")]
        public bool ShowExtraInformation
        {
            get { return extraInformation.Visibility == System.Windows.Visibility.Visible; }
            // Collapsed frees the text's layout space instead of only hiding it.
            set { extraInformation.Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed; }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("The extra information to show")]
        public object ExtraInformation
        {
            set
            {
                this._extraInformation = value as string;
                this.extraInformation.Content = SapsCommonResources.Translator.gettextTranslate(this._extraInformation);
            }
            get
            {
                return this._extraInformation;
            }
        }

        #endregion

        public string GetSoundSchemeItemFromIndex(int index)
        {
            // Maps an index, such as the one carried by SoundSchemeChanged, back to the scheme's
            // untranslated key.
            return (SoundSchemeItems.GetItemAt(index) as NamedString).Key;
        }

        public bool IsPartlyEnabled
        {
            set
            {
                soundScheme.IsEnabled = value;
                soundVolume.IsEnabled = value;

                // Enabling only sets IsEnabled again; the templates applied while disabled stay in
                // place.
                if (!value)
                {
                    soundScheme.Template = comboBoxTemplateFrame;
                    soundVolume.Template = comboBoxTemplateWithoutFrame;
                }
            }
        }

        private int index = -1;
        /// <summary>
        /// Events are on by default, so selection changes are reported from the start.
        /// </summary>
        private bool isEventsEnabled = true;

        private string _bodyPartName = "";
        private string _extraInformation = "";


        private System.Windows.Controls.ControlTemplate comboBoxTemplateFrame;
        private System.Windows.Controls.ControlTemplate comboBoxTemplateWithoutFrame;
    }

    /// <summary>
    /// Pairs display text with a key. The constructor takes the title first and the key second.
    /// </summary>
    public class NamedString
    {
        public string Key { set; get; }
        public string Value { set; get; }

        public NamedString(string title, string key)
        {
            this.Key = key;
            this.Value = title;
        }

        /// <summary>
        /// The combo box shows this, so it displays the translated title rather than the key.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}
