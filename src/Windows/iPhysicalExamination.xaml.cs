/*
 * Collects examination measurements and recomputes derived values as the user types. A change to
 * height or weight reruns the BMI calculation, and a change to waist or hip reruns the
 * waist-to-hip ratio. Each calculation clears its result while an input is empty. A non-numeric
 * input turns red and also clears the result; otherwise the result is written with two decimals.
 * Exceptions inside either calculation are caught and ignored, which leaves the result box as it
 * was. The window is its own data context.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LorvoNor.Windows
{
    /// <summary>
    /// Interaction logic for iPhysicalExamination.xaml
    /// </summary>

    public partial class iPhysicalExamination : Window
    {
        /// <summary>
        /// Backing store for PatientHeight; it stays null until the setter runs.
        /// </summary>
        private string _Height = null;

        public iPhysicalExamination()
        {
            InitializeComponent();

            this.DataContext = this;
        }


        private void dtpDoB_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public string PatientHeight
        {
            get
            {
                return this._Height;
            }

            set
            {
                // The value is stored before the check, so an empty value is kept even though the
                // setter then throws.
                this._Height = value;
                if (String.IsNullOrEmpty(value))
                {
                    throw new ApplicationException("Height is mandatory.");
                }
            }
        }

        /// <summary>
        /// Every keystroke in either BMI input reruns the whole calculation from both boxes'
        /// current text.
        /// </summary>
        private void tbHeight_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalcBMI();
        }

        private void tbWeight_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalcBMI();
        }

        private void tbWaist_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalcWaistHipRatio();
        }

        private void tbHip_TextChanged(object sender, TextChangedEventArgs e)
        {
            CalcWaistHipRatio();
        }

        /// <summary>
        /// Inputs are used with no unit conversion, so the result is weight divided by height
        /// squared in whatever units are typed. For example, height 1.8 and weight 81 give 81 /
        /// 3.24 = 25.00. That value is labelled Overweight, because the Normal band stops below
        /// 25.0.
        /// </summary>
        private void CalcBMI()
        {
            try
            {
                bool allfieldsProvided = true;

                // Emptiness is checked before parsing, so an empty field clears the result without
                // turning red.
                if (tbHeight.Text.Length == 0) { allfieldsProvided = false; }
                if (tbWeight.Text.Length == 0) { allfieldsProvided = false; }
                if (allfieldsProvided == false)
                {
                    tbBMI.Text = "";
                    return;
                }

                double height = -1;
                double weight = -1;
                bool allfieldsNumeric = true;

                // A field that holds no number is coloured red and the result is cleared; a field
                // that parses again gets its usual background back.
                if (!double.TryParse(tbHeight.Text, out height))
                {
                    tbHeight.Background = new SolidColorBrush(Colors.Red);
                    allfieldsNumeric = false;
                }
                else { tbHeight.ClearValue(TextBox.BackgroundProperty); }

                // Weight is parsed even when height has already failed, so both bad fields are
                // coloured in the same pass.
                if (!double.TryParse(tbWeight.Text, out weight))
                {
                    tbWeight.Background = new SolidColorBrush(Colors.Red);
                    allfieldsNumeric = false;
                }
                else { tbWeight.ClearValue(TextBox.BackgroundProperty); }

                if (allfieldsNumeric == false)
                {
                    tbBMI.Text = "";
                    return;
                }

                // Floating-point division does not throw. A height of 0 gives infinity, which
                // falls into the last band, while 0/0 gives NaN, which matches no band and gets no
                // label.
                double bmi = weight / Math.Pow(height, 2.0);
                string bmiText = bmi.ToString("N2");

                // Bands are tested in ascending order, so each branch needs only its upper bound;
                // for example, 17.2 fails <15 and <16 and stops at <18.5.
                if      (bmi < 15.0)    { bmiText = bmiText + " (Very severely underweight) "; }
                else if (bmi < 16.0)    { bmiText = bmiText + " (Severely underweight) "; }
                else if (bmi < 18.5)    { bmiText = bmiText + " (Underweight) "; }
                else if (bmi < 25.0)    { bmiText = bmiText + " (Normal) "; }
                else if (bmi < 30.0)    { bmiText = bmiText + " (Overweight) "; }
                else if (bmi < 35.0)    { bmiText = bmiText + " (Obese Class I (Moderately obese) "; }
                else if (bmi < 40.0)    { bmiText = bmiText + " (Obese Class II (Severely obese) "; }
                else if (bmi >= 40.0)    { bmiText = bmiText + " Obese Class III (Very severely obese) "; }

                tbBMI.Text = bmiText;
            }
            catch(Exception ex)
            {

            }
        }

        private void CalcWaistHipRatio()
        {
            try
            {
                bool allfieldsProvided = true;

                if (tbWaist.Text.Length == 0) { allfieldsProvided = false; }
                if (tbHip.Text.Length == 0) { allfieldsProvided = false; }
                if (allfieldsProvided == false)
                {
                    tbWaistHipRatio.Text = "";
                    return;
                }

                double waist = -1;
                double hip = -1;
                bool allfieldsNumeric = true;

                if (!double.TryParse(tbWaist.Text, out waist))
                {
                    tbWaist.Background = new SolidColorBrush(Colors.Red);
                    allfieldsNumeric = false;
                }
                else { tbWaist.ClearValue(TextBox.BackgroundProperty); }

                if (!double.TryParse(tbHip.Text, out hip))
                {
                    tbHip.Background = new SolidColorBrush(Colors.Red);
                    allfieldsNumeric = false;
                }
                else { tbHip.ClearValue(TextBox.BackgroundProperty); }

                // A field that holds no number clears the ratio rather than dividing by zero.
                if (allfieldsNumeric == false)
                {
                    tbWaistHipRatio.Text = "";
                    return;
                }

                // For example, waist 85 and hip 100 give 0.85. A hip of 0 yields infinity or NaN
                // rather than an exception.
                double whr = waist / hip;
                tbWaistHipRatio.Text = whr.ToString("N2");
            }
            catch (Exception ex)
            {

            }
        }
    }
}
