/*
 * Shows a company message in a read-only box with a beep; when closed by the button, a message
 * marked general goes to BussinessManager.SetCompanyGeneralMessage before the form closes.
 */
using LanveRo;
using Model;
using System;
using System.Media;
using System.Windows.Forms;
using BusinessLayer;

namespace IxnoVio
{
    public partial class FrmCompanyMessage : Form
    {
        public ECompanyMessage CompanyMessage { get; set; }
        public FrmCompanyMessage(ECompanyMessage message)
        {
            InitializeComponent();
            CompanyMessage = message;
            MyControls.SetForm(this);
            SystemSounds.Beep.Play();
            richTextBox1.Text = message.Message;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Messages whose IsGeneral does not convert to true skip the business layer, so the
            // form just closes.
            if (CompanyMessage.IsGeneral.ToBoolean())
                BussinessManager.SetCompanyGeneralMessage(CompanyMessage);
            Close();
        }
    }
}
