/*
 * Drives a two-level topic picker and opens formula sheet windows. Picking a topic in lbCategory
 * refills lbSubCategory with that topic's sub-topic names. Picking a sub-topic then uses the pair
 * of selected indexes to choose an image file under Images, shows it in a new FormulaPage window,
 * and sets that window's size, usually to the image's pixel size. Each opened window reports its
 * unload through frm_Unloaded, which clears the sub-topic selection so the same entry can be
 * picked again. Nothing links a name to its image except index positions, so the XAML topic list,
 * the Add calls and the nested switch cases must all keep the same order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Diagnostics;

namespace Free_Physics_Formulas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Builds the XAML tree and wires the lbCategory and lbSubCategory fields and the
            // handlers named in MainWindow.xaml; every handler below depends on those fields, so
            // this must run first.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the "More formulas" link, whose address comes from NavigateUri in
        /// MainWindow.xaml.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Process.Start uses shell execution by default on .NET Framework, so the absolute URI
            // opens in the system's default browser instead of inside this window.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marking the event handled stops it from routing on to parent elements after the
            // browser has been started.
            e.Handled = true;
        }

        /// <summary>
        /// Setting SelectedIndex to -1 raises lbSubCategory's SelectionChanged again, but no inner
        /// case matches -1, so no window opens. Without this reset, picking the sub-topic that is
        /// already selected would raise no SelectionChanged and would open nothing.
        /// </summary>
        private void Unselect_index()
        {
            this.lbSubCategory.SelectedIndex = -1;
        }



        /// <summary>
        /// Runs when the topic changes and rebuilds the sub-topic list from the topic's index. That
        /// index follows the order of the ListBoxItems in MainWindow.xaml, from 0 for Units &amp;
        /// Prefixes to 5 for Thermodynamics. For example, picking Geometry gives index 3, and the
        /// list becomes Area, Volume.
        /// </summary>
        private void lbcategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing first stops names from an earlier topic from piling up. Any sub-topic
            // selection goes with the removed items, and the SelectionChanged this can cause finds
            // index -1 and opens nothing.
            this.lbSubCategory.Items.Clear();
            // An index of -1, or any value without a case, leaves the sub-topic list empty.
            switch (this.lbCategory.SelectedIndex)
            {
                // The position of each Add is the sub-topic index that
                // lbSubCategory_SelectionChanged maps to an image. If a name is inserted or moved
                // here, the matching inner case there must be moved to the same position.
                case 0:
                    {
                        this.lbSubCategory.Items.Add("The Greek Alphabets");
                        this.lbSubCategory.Items.Add("Decimal Prefixes");
                        this.lbSubCategory.Items.Add("Basic Units");
                        break;
                    }
                // This topic has one entry, so only sub-topic index 0 opens a window in the other
                // handler.
                case 1:
                    {
                        this.lbSubCategory.Items.Add("Physical Constants");
                        break;
                    }
                // These four entries take indexes 0 to 3, which match the four inner cases under
                // topic 2 below.
                case 2:
                    {
                        this.lbSubCategory.Items.Add("Trigonometrical Relationships");
                        this.lbSubCategory.Items.Add("Relationships For Plane Triangle");
                        this.lbSubCategory.Items.Add("Trigonometric Definitions");
                        this.lbSubCategory.Items.Add("Unit Circle");
                        break;
                    }
                // Area is index 0 and Volume is index 1.
                case 3:
                    {
                        this.lbSubCategory.Items.Add("Area");
                        this.lbSubCategory.Items.Add("Volume");
                        break;
                    }
                // These eight entries take indexes 0 to 7. For example, index 2, "Electricity &
                // Magnetism 1", opens Electro1.png in the other handler.
                case 4:
                    {
                        this.lbSubCategory.Items.Add("Constants, Units & Prefixes");
                        this.lbSubCategory.Items.Add("Newtonian Mechanics");
                        this.lbSubCategory.Items.Add("Electricity & Magnetism 1");
                        this.lbSubCategory.Items.Add("Electricity & Magnetism 2");
                        this.lbSubCategory.Items.Add("Mechanics");
                        this.lbSubCategory.Items.Add("Fluid Mmechanics & Thermal Physics");
                        this.lbSubCategory.Items.Add("Waves & Optics");
                        this.lbSubCategory.Items.Add("Atomic & Nuclear");
                        break;
                    }
                // These six entries take indexes 0 to 5 and pair with the six inner cases under
                // topic 5 below.
                case 5:
                    {
                        this.lbSubCategory.Items.Add("Control Mass");
                        this.lbSubCategory.Items.Add("Control Volume");
                        this.lbSubCategory.Items.Add("Heat Transfer & Work Relationships");
                        this.lbSubCategory.Items.Add("Thermal Efficiency of Cycles");
                        this.lbSubCategory.Items.Add("Isentropic (Adiabatic) Efficiencies");
                        this.lbSubCategory.Items.Add("Specific Heat Relationships");
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens a formula window for the current pair of indexes. The outer switch reads the topic
        /// index and each inner switch reads the sub-topic index; a pair with no case does nothing,
        /// and that includes sub-topic -1 after a clear or an unselect. Every case repeats the same
        /// steps with its own file name, so any change to how windows are built or sized must be
        /// made in every case.
        /// </summary>
        private void lbSubCategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (this.lbCategory.SelectedIndex)
            {
                case 0:
                    {
                        switch (this.lbSubCategory.SelectedIndex)
                        {
                            case 0:
                                {
                                    // A new window is made on every pick, and Show below is
                                    // non-modal, so several formula windows can stay open at once.
                                    FormulaPage frm = new FormulaPage();
                                    // Hooking Unloaded lets this window's unload clear the
                                    // sub-topic selection through frm_Unloaded.
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    // This image is the one that is displayed; the BitmapFrame
                                    // below opens the same relative path, so renaming a file means
                                    // changing both strings in its case.
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Greek.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    // A second load of the same file gives the pixel dimensions.
                                    // DelayCreation puts off decoding until a property such as
                                    // PixelWidth is read, and BitmapCacheOption.None keeps no
                                    // in-memory copy.
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Greek.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    // Window Width and Height are in device-independent units,
                                    // which equal pixels at 96 DPI, and they include the frame and
                                    // title bar. So an 800 by 600 pixel image gives an 800 by 600
                                    // window, and the Uniform-stretched image inside it is drawn
                                    // slightly smaller than its pixel size.
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    // Show returns at once, so this handler ends while the new
                                    // window stays open.
                                    frm.Show();
                                    break;
                                }
                            case 1:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Prefixes.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Prefixes.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 2:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\BasicUnits.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\BasicUnits.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                        }
                        // This break ends the topic case after the inner switch, whether or not a
                        // sub-topic case matched.
                        break;
                    }
                case 1:
                    {
                        // Topic 1 has only sub-topic 0, so any other index falls through without
                        // opening a window.
                        switch (this.lbSubCategory.SelectedIndex)
                        {
                            case 0:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Constants.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Constants.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                        }
                        break;
                    }
                case 2:
                    {
                        // Sub-topic indexes 0 to 3 follow the Add order for Trigonometry:
                        // Trigonometrical Relationships, Relationships For Plane Triangle,
                        // Trigonometric Definitions and Unit Circle.
                        switch (this.lbSubCategory.SelectedIndex)
                        {
                            case 0:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\TrigonometricalRelation.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\TrigonometricalRelation.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    // This sheet gets a fixed 700 by 700 window instead of the
                                    // pixel size read above.
                                    frm.Width = 700;
                                    frm.Height = 700;
                                    frm.Show();
                                    break;
                                }
                            case 1:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\TrigonometricalTriangle.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\TrigonometricalTriangle.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    // From here on, the Trigonometry cases go back to sizing the
                                    // window from the image's pixel dimensions.
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 2:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\TrigonometricDefinitions.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\TrigonometricDefinitions.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 3:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\UnitCircle.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\UnitCircle.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                        }
                        break;
                    }
                case 3:
                    {
                        // Geometry has two sub-topics: index 0 opens Area.png and index 1 opens
                        // Volume.png.
                        switch (this.lbSubCategory.SelectedIndex)
                        {
                            case 0:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Area.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Area.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    // Like Trigonometrical Relationships, the Area sheet opens at
                                    // a fixed 700 by 700 size.
                                    frm.Width = 700;
                                    frm.Height = 700;
                                    frm.Show();

                                    break;
                                }
                            case 1:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Volume.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Volume.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    // Volume is sized to its image's pixels, unlike Area just
                                    // above.
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                        }
                        break;
                    }
                case 4:
                    {
                        // The General Physics cases 0 to 7 must follow the eight Add calls in
                        // lbcategory_SelectionChanged. For example, index 4, "Mechanics", opens
                        // Mechanics.png.
                        switch (this.lbSubCategory.SelectedIndex)
                        {
                            case 0:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\ConstantsUnitsPrefixes.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\ConstantsUnitsPrefixes.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 1:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Newtonian.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Newtonian.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 2:
                                {
                                    // Indexes 2 and 3 open two separate sheets, Electro1.png and
                                    // Electro2.png, matching "Electricity & Magnetism 1" and
                                    // "Electricity & Magnetism 2".
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Electro1.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Electro1.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 3:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Electro2.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Electro2.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 4:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Mechanics.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Mechanics.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 5:
                                {
                                    // Index 5 is the "Fluid Mmechanics & Thermal Physics" entry
                                    // and opens Fluid.png.
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Fluid.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Fluid.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 6:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Wave.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Wave.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                            case 7:
                                {
                                    // Index 7 is the last General Physics entry; any higher index
                                    // matches no case.
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Atomic.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Atomic.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();

                                    break;
                                }
                        }
                        break;
                    }
                case 5:
                    {
                        // The Thermodynamics cases 0 to 5 follow the six Add calls. For example,
                        // index 2, "Heat Transfer & Work Relationships", opens HeatTransfer.png.
                        switch (this.lbSubCategory.SelectedIndex)
                        {
                            case 0:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\ControlMass.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\ControlMass.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 1:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\ControlVolume.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\ControlVolume.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 2:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\HeatTransfer.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\HeatTransfer.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 3:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\ThermalEfficiency.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\ThermalEfficiency.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 4:
                                {
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    // Index 4 is "Isentropic (Adiabatic) Efficiencies" and opens
                                    // Isentropic.png.
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Isentropic.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Isentropic.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                            case 5:
                                {
                                    // Index 5, "Specific Heat Relationships", is the last
                                    // Thermodynamics entry and opens Specific.png.
                                    FormulaPage frm = new FormulaPage();
                                    frm.Unloaded += new RoutedEventHandler(frm_Unloaded);
                                    ImageSource imgSource = new BitmapImage(new Uri(@"Images\Specific.png", UriKind.RelativeOrAbsolute));
                                    frm.imFormula.Source = imgSource;
                                    var imgFrame = BitmapFrame.Create(new Uri(@"Images\Specific.png", UriKind.RelativeOrAbsolute), BitmapCreateOptions.DelayCreation, BitmapCacheOption.None);
                                    int imgWidth = imgFrame.PixelWidth;
                                    int imgHeight = imgFrame.PixelHeight;
                                    frm.Width = imgWidth;
                                    frm.Height = imgHeight;
                                    frm.Show();
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Every opened formula window shares this one handler. So the unload of any of them clears
        /// whichever sub-topic is selected at that moment, not only the one that opened it.
        /// </summary>
        private void frm_Unloaded(object sender, RoutedEventArgs e)
        {
            Unselect_index();
        }
    }
}
