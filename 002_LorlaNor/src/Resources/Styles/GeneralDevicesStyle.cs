/*
 * Builds one resource dictionary of colours, margins, sizes and three keyed styles that pages look
 * up by key. The protected constructor takes a scale that multiplies only the fonts, heights and
 * widths; colours, margins, spacings, border width and corners stay fixed. The styles are built
 * last because they read earlier keys through the indexer and copy those values into their
 * setters.
 */
using Xamarin.Forms;

namespace LorlaNor.Resources.Styles
{
    /// <summary>
    /// Colours, sizes and styles every page looks up by key; App.LoadStyles merges one shared
    /// instance into the application resources. Sizes are multiplied by the scale, so the large
    /// set differs from this one only in sizes.
    /// </summary>
    public class GeneralDevicesStyle : ResourceDictionary
    {
        /// <summary>
        /// Getter-only and initialised once, so every read returns the same dictionary.
        /// </summary>
        public static GeneralDevicesStyle SharedInstance { get; } = new GeneralDevicesStyle();

        /// <summary>
        /// Uses scale 1, so each size equals the number in its key; for example, font16 is 16.
        /// </summary>
        public GeneralDevicesStyle() : this(1)
        {
        }

        /// <summary>
        /// Protected so only subclasses pick another scale; LargeDevicesStyle passes 1.25.
        /// </summary>
        protected GeneralDevicesStyle(double scale)
        {
            // Add throws on a key already present, so every key here must be unique; reading a
            // missing key through the indexer throws too.
            Add("BlackColor", Color.FromHex("#000000"));
            Add("DarkGreyColor", Color.FromHex("#4A4A4A"));
            Add("FadedGreyColor", Color.FromHex("#C8C8C8"));
            Add("GreenColor", Color.FromHex("#2E9E44"));
            Add("GreyColor", Color.FromHex("#9B9B9B"));
            Add("LightBlackColor", Color.FromHex("#333333"));
            Add("LightBlueColor", Color.FromHex("#E3F1FB"));
            Add("LightGreyColor", Color.FromHex("#EEEEEE"));
            Add("MagentaColor", Color.FromHex("#C2185B"));
            Add("MediumBlueColor", Color.FromHex("#1565C0"));
            Add("MediumGreyColor", Color.FromHex("#757575"));
            Add("PrimaryColor", Color.FromHex("#0067B1"));
            Add("RedColor", Color.FromHex("#D32F2F"));
            Add("SecondaryColor", Color.FromHex("#00A3E0"));
            Add("WhiteColor", Color.FromHex("#FFFFFF"));
            Add("YellowColor", Color.FromHex("#F2A900"));

            // Thickness with one value sets all four sides, with two sets left-right then
            // top-bottom, and with four sets left, top, right, bottom. For example, MarginLR10TB4
            // is 10 at the sides and 4 above and below.
            Add("Margin0", new Thickness(0));
            Add("MarginBottom4", new Thickness(0, 0, 0, 4));
            Add("MarginBottom10", new Thickness(0, 0, 0, 10));
            Add("MarginBottom20", new Thickness(0, 0, 0, 20));
            Add("MarginL0T0R10B0", new Thickness(0, 0, 10, 0));
            Add("MarginL0T0R10B10", new Thickness(0, 0, 10, 10));
            Add("MarginL10T0R0B10", new Thickness(10, 0, 0, 10));
            Add("MarginLeft4", new Thickness(4, 0, 0, 0));
            Add("MarginLeft10", new Thickness(10, 0, 0, 0));
            Add("MarginLeft100", new Thickness(100, 0, 0, 0));
            Add("MarginLeftRight5", new Thickness(5, 0));
            Add("MarginLeftRight10", new Thickness(10, 0));
            Add("MarginLeftRight15", new Thickness(15, 0));
            Add("MarginLeftRight20", new Thickness(20, 0));
            Add("MarginLeftRight30", new Thickness(30, 0));
            Add("MarginLR5TB10", new Thickness(5, 10));
            Add("MarginLR10TB4", new Thickness(10, 4));
            Add("MarginLR10TB5", new Thickness(10, 5));
            Add("MarginLR15TB5", new Thickness(15, 5));
            Add("MarginLR20TB10", new Thickness(20, 10));
            Add("MarginRight5", new Thickness(0, 0, 5, 0));
            Add("MarginTop4", new Thickness(0, 4, 0, 0));
            Add("MarginTop20", new Thickness(0, 20, 0, 0));
            Add("MarginTop64", new Thickness(0, 64, 0, 0));
            Add("MarginTopBottom10", new Thickness(0, 10));
            Add("MarginTopBottom30", new Thickness(0, 30));
            Add("PageMargin5", new Thickness(5));
            Add("PageMargin10", new Thickness(10));
            Add("PageMargin20", new Thickness(20));
            Add("PagePadding0", new Thickness(0));

            // Scaled sizes stored as double: font16 is 16 at scale 1 and 16 × 1.25 = 20 in
            // LargeDevicesStyle, and Height55 becomes 68.75.
            Add("font14", 14 * scale);
            Add("font15", 15 * scale);
            Add("font16", 16 * scale);
            Add("font20", 20 * scale);
            Add("font21", 21 * scale);
            Add("font34", 34 * scale);
            Add("Height24", 24 * scale);
            Add("Height30", 30 * scale);
            Add("Height35", 35 * scale);
            Add("Height40", 40 * scale);
            Add("Height44", 44 * scale);
            Add("Height45", 45 * scale);
            Add("Height48", 48 * scale);
            Add("Height55", 55 * scale);
            Add("Height160", 160 * scale);
            Add("Height170", 170 * scale);
            Add("Width200", 200 * scale);
            Add("Width240", 240 * scale);
            Add("Width250", 250 * scale);
            // Spacings and border width are double literals and are not scaled, so they match on
            // every device.
            Add("Spacing0", 0d);
            Add("Spacing5", 5d);
            Add("Spacing10", 10d);
            Add("Spacing20", 20d);
            Add("BorderWidth1", 1d);

            // Corners are boxed ints, not doubles, and are unscaled.
            Add("Corner5", 5);
            Add("Corner20", 20);

            // A keyed style, so it applies only where a page names BaseButtonStyle; it is not
            // implicit for every Button.
            var baseButtonStyle = new Style(typeof(Button));
            // The indexer returns the value already added, so the setter holds that colour or
            // size; replacing the key later leaves this style unchanged.
            baseButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["PrimaryColor"] });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = this["WhiteColor"] });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = "PoppinsMedium" });
            baseButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = this["font16"] });
            baseButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["Height55"] });
            // Corner radius is the literal 5, not the Corner5 resource, though the numbers match.
            baseButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 5 });
            Add("BaseButtonStyle", baseButtonStyle);

            // Outline variant with a white fill and PrimaryColor text and border. It sets no
            // height, so buttons using it size to their content unless given one.
            var frameButtonStyle = new Style(typeof(Button));
            frameButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["WhiteColor"] });
            frameButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = this["PrimaryColor"] });
            frameButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = this["PrimaryColor"] });
            frameButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
            frameButtonStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = "PoppinsMedium" });
            frameButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = this["font16"] });
            frameButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 5 });
            Add("FrameButtonStyle", frameButtonStyle);

            // Targets Label, so only Labels can take this style.
            var textButtonStyle = new Style(typeof(Label));
            textButtonStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = this["PrimaryColor"] });
            textButtonStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "PoppinsMedium" });
            textButtonStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = this["font14"] });
            textButtonStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            Add("TextButtonStyle", textButtonStyle);
        }
    }
}
