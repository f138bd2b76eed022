/*
 * Edits the SQL Server connection settings. The constructor shows the stored defaults from
 * ConfigHelper, and btnService_Click can fill the boxes from the remote service instead.
 * btnSave_Click puts the typed values into Security and tests them by opening a connection. It
 * writes them back to ConfigHelper only when that test succeeds, and otherwise restores the
 * earlier Security values.
 */
using BusinessLayer;
using LanveRo;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmDatabaseSettings : Form
    {
        public FrmDatabaseSettings()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            // The four boxes start from the stored defaults, the password included, which the box
            // masks with '*'.
            txtServer.Text = ConfigHelper.GetDefaultSetting(Consts.SERVER).ToString();
            txtDbName.Text = ConfigHelper.GetDefaultSetting(Consts.DB_NAME).ToString();
            txtUserID.Text = ConfigHelper.GetDefaultSetting(Consts.USER_ID).ToString();
            txtPassword.Text = ConfigHelper.GetDefaultSetting(Consts.USER_PASSWORD).ToString();
        }

        // The vendor service answers the connection values (server, database, user, password).
        private void btnService_Click(object sender, EventArgs e)
        {
            try
            {
                string[] values;
                // The client is disposed as soon as the call returns. The boxes are then filled by
                // position, so an answer with fewer than four entries throws inside the try and is
                // reported; any box before the missing index is already overwritten.
                using (var client = DataBaseService.MSELServiceClient)
                    values = client.getDataBaseSetting();
                txtServer.Text = values[0];
                txtDbName.Text = values[1];
                txtUserID.Text = values[2];
                txtPassword.Text = values[3];
            }
            catch (Exception ex)
            {
                MyMessageBox.MyMboxError("Ayarlar sunucudan alınamadı: " + ex.Message);
            }
        }

        // The values go into Security and a connection is opened with them; when it fails the
        // earlier connection stays in use and nothing is saved.
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Captured before any change, with HasConnStr alongside the four values, so the catch
            // can put every Security value back.
            string[] old = { Security.ServerName, Security.DbName, Security.ServerUserID, Security.ServerPassword, Security.HasConnStr };
            try
            {
                Security.ServerName = txtServer.Text.Trim();
                Security.DbName = txtDbName.Text.Trim();
                Security.ServerUserID = txtUserID.Text.Trim();
                // The password is kept exactly as typed; only the other three values are trimmed.
                Security.ServerPassword = txtPassword.Text;
                Security.KeyHashAlgorithm();
                // The connection is opened only as a test and is closed again by the using block.
                using (var con = new SqlConnection(Security.HasConnStr))
                    con.Open();
            }
            catch (Exception ex)
            {
                Security.ServerName = old[0];
                Security.DbName = old[1];
                Security.ServerUserID = old[2];
                Security.ServerPassword = old[3];
                Security.HasConnStr = old[4];
                MyMessageBox.MyMboxError("Veritabanına bağlanılamadı: " + ex.Message);
                return;
            }
            // This save runs only after the test open has succeeded.
            ConfigHelper.SetDefaultSetting(Consts.SERVER, Security.ServerName);
            ConfigHelper.SetDefaultSetting(Consts.DB_NAME, Security.DbName);
            ConfigHelper.SetDefaultSetting(Consts.USER_ID, Security.ServerUserID);
            ConfigHelper.SetDefaultSetting(Consts.USER_PASSWORD, Security.ServerPassword);
            MyMessageBox.MyMboxInformation("Bağlantı başarılı, ayarlar kaydedildi.");
            // OK tells the caller that the new settings were saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
