/*
 * A window holding the imFormula image, which the main window fills and sizes before calling Show.
 */
using System.Windows;
using System.Windows.Controls;

namespace Free_Physics_Formulas
{
    /// <summary>
    /// Interaction logic for FormulaPage.xaml
    /// </summary>
    public partial class FormulaPage : Window
    {
        public FormulaPage()
        {
            InitializeComponent();
        }
    }
}
