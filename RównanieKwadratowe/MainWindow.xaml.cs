/*
 * Reads coefficients a, b and c from three text boxes on a button click, solves the quadratic with
 * the model class, and shows the roots or an error in a message box, with a separate catch for
 * each failure kind.
 */
using System;
using System.Windows;
using RównaniaKwadratowe.Model;
namespace RównanieKwadratowe
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Thrown only in Button_Click when a root is unset, so the first catch shows it as
        /// information, not as an error.
        /// </summary>
        class BrakRozwiązańException : Exception {
            public BrakRozwiązańException() : base("Brak rozwiązań równania")
            {

            }
        }
        public MainWindow()
        {
            InitializeComponent();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // double.Parse uses the current culture; a malformed entry raises FormatException
                // and shows "Nieprawidłowe dane".
                double A = double.Parse(tbA.Text);
                double B = double.Parse(tbB.Text);
                double C = double.Parse(tbC.Text);
                // If A is 0 the constructor throws RównaniaKwadratoweException, which falls to the
                // last catch.
                EgzemplarzRównaniaKwadratowego egz = new EgzemplarzRównaniaKwadratowego(A, B, C);
                if (!egz.X1.HasValue || !egz.X2.HasValue)
                throw new BrakRozwiązańException();

                MessageBox.Show("X1=" + egz.X1 + ", X2=" + egz.X2); //tu są wyniki
            }
            catch (BrakRozwiązańException ex)
            {
                MessageBox.Show(ex.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (FormatException)
            {
                MessageBox.Show("Nieprawidłowe dane", this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd: " + ex.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }
    }
}
