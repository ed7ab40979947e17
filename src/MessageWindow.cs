using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class MessageWindow : Form
    {
        /// <summary>
        /// The OK button closes the window with DialogResult.OK.
        /// </summary>
        public MessageWindow(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        /// <summary>
        /// For the thugs: confiscation and mugging.
        /// </summary>
        public void SetPictureBeatup()
        {
            pbPicture.Image = Taipan.Properties.Resources.messagebeatup;
        }
    }
}
