/*
 * Turns secretion images on a figure on and off by SecretionType. The constructor finds each image
 * named "secretion" plus an enum member name, in enum order, so each enum value's integer doubles
 * as its list index.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace IxroRo
{
    /// <summary>
    /// Interaction logic for Fluids.xaml
    /// </summary>
    public partial class Fluids : UserControl
    {
        public enum SecretionType
        {
            Sweat1,
            Sweat2,
            Sweat3,
            Sweat4,
            EyeLeft,
            EyeRight, 
            EarLeft,
            EarRight,
            Nose,
            Mouth, 
            Froth
        };

        public bool this[SecretionType secretionType]
        {
            // An image counts as shown only when Visible. Turning it off uses Hidden, which keeps
            // its layout space.
            get { return imageList[(int)secretionType].Visibility == System.Windows.Visibility.Visible; }
            set { imageList[(int)secretionType].Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden; }
        }

        private List<Image> imageList;

        public Fluids()
        {
            InitializeComponent();

            imageList = new List<Image>();

        
            foreach (string fluidType in Enum.GetNames(typeof(SecretionType)))
            {
                // If no XAML element has this name, null is added, and the indexer then throws for
                // that type.
                Image img = FindName("secretion" + fluidType) as Image;
                imageList.Add(img);
            }    

            // The "zh", "ko" and "ja" locales get a font size of 22.
            if (SapsCommonResources.Translator.Locale == "zh" || SapsCommonResources.Translator.Locale == "ko" || SapsCommonResources.Translator.Locale == "ja")
            {
                this.FontSize = 22;
            }
        }

    }
}
