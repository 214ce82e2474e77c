/*
 * Main window whose button handlers and closing handler only forward to the controller passed into
 * the constructor; it keeps no state besides that reference.
 */
using System.ComponentModel;
using System.Windows;
using XEdit_Mapper.MVC_Controller;

namespace XEdit_Mapper.MVC_View
{
    /// <summary>
    /// Interaktionslogik für MainView.xaml
    /// </summary>
    public partial class MainView : Window
    {
        private Controller theController;

        public MainView(Controller pController)
        {
            this.theController = pController;
            InitializeComponent();
        }


        private void ButtonLoad_Click(object sender, RoutedEventArgs e)
        {
            this.theController.loadLevel();
        }

        private void ButtonSave_Click(object sender, RoutedEventArgs e)
        {
            this.theController.saveMap();
        }

        private void ButtonExit_Click(object sender, RoutedEventArgs e)
        {
            this.theController.exit();
        }



        /// <summary>
        /// When this runs, the controller's exit ends the whole process instead of letting the
        /// modal dialog return.
        /// </summary>
        private void MainView_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.theController.exit();
        }
    }
}
