using System;
using System.Windows.Forms;

namespace Taipan
{
    public partial class YesNoBox : Form
    {
        /// <summary>
        /// Yes closes with DialogResult.OK, No with DialogResult.Cancel.
        /// </summary>
        public YesNoBox(string question)
        {
            InitializeComponent();
            lblQuestion.Text = question;
        }
    }
}
