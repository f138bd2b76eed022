/*
 * Shows the application's dialogs: an input box built on the fly, and message boxes that map
 * Windows Forms button and icon choices onto SweetAlert alerts with a matching sound. Every MyMbox
 * helper ends in ShowMessage with the shared title. Hand and Exclamation icons play the
 * application's own wave files. When loading or playing one fails, the error and warning helpers
 * move the file from the startup folder into the sound folder and play a system sound instead.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.IO;
using SweetAlertSharp;
using SweetAlertSharp.Enums;

namespace LanveRo
{
    public class MyMessageBox
    {
        /// <summary>
        /// Used as the header of every alert these helpers show.
        /// </summary>
        public static string title = "HAS Saha Satış Yazılım";
        /// <summary>
        /// Builds a new modal form on each call. The value argument seeds the text box and is
        /// overwritten with its contents on return, even after Cancel or closing the form.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "Tamam";
            buttonCancel.Text = "İptal";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Width follows the auto-sized label with a minimum of 300; a label whose right edge
            // is at 450 gives a client width of 460.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter and Escape press OK and Cancel, whose DialogResult values close the form and
            // become ShowDialog's result.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }
        public static string InternetMessage { get; } = "İnternet Bağlantısı Bulunamadı" + " \n " + "İnternetinizi Kontrol Ediniz.";
        public static DialogResult DialogResult { get; set; }

        public static void MyMboxInternet()
        {


            ShowMessage(InternetMessage, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Returns Yes or No from a Yes/No alert, or OK if the alert cannot be shown.
        /// </summary>
        public static DialogResult MyMboxConfirm(string message = "İşlemi Onaylıyor Musunuz?")
        {
            return MyMboxQuestions(message);
        }

        public static void MyMboxNotEnterAuthority(string message = "")
        {
            // A null or empty message is replaced by the default no-permission text.
            ShowMessage(string.IsNullOrEmpty(message) ? "Bu işlem İçin Yetkiniz Yok." : message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        }

        public static void MyMboxInformation(string message = "İşlem Başarılı")
        {
            ShowMessage(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


        }

        public static void MyMboxWarning(string message)
        {
            ShowMessage(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);



        }
        public static void MyMboxError(string message = "Hata Oluştu")
        {
            PlaySoundError();
            ShowMessage(message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }



        public static DialogResult MyMboxQuestions(string message)
        {

            return ShowMessage(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void PlaySoundError()
        {
            try
            {
                SoundPlayer sndPlayer = new SoundPlayer();
                string sSoundPath = Helper.GetSoundPath() + "HASHata.wav";
                sndPlayer.SoundLocation = sSoundPath;
                // Loading first makes a missing file fail here, as on .NET; Mono would load it on a worker thread.
                sndPlayer.Load();
                sndPlayer.Play();
            }
            catch (Exception)
            {
                // Tries once to move the file from the startup folder into the sound folder so a
                // later call can find it; a failed move, for example when the target already
                // exists, is ignored.
                try { File.Move(Application.StartupPath + "\\HASHata.wav", Helper.GetSoundPath() + "HASHata.wav"); } catch (Exception) { }
                SystemSounds.Exclamation.Play();

            }
        }
        public static void PlaySoundWarning()
        {
            try
            {
                SoundPlayer sndPlayer = new SoundPlayer();
                string sSoundPath = Helper.GetSoundPath() + "HASWarning.wav";
                sndPlayer.SoundLocation = sSoundPath;
                // Loading first makes a missing file fail here, as on .NET; Mono would load it on a worker thread.
                sndPlayer.Load();
                sndPlayer.Play();
            }
            catch (Exception)
            {
                try { File.Move(Application.StartupPath + "\\HASWarning.wav", Helper.GetSoundPath() + "HASWarning.wav"); } catch (Exception) { }
                SystemSounds.Asterisk.Play();
            }

        }
        public static void PlaySound()
        {
            try
            {
                SoundPlayer sndPlayer = new SoundPlayer();
                string sSoundPath = Helper.GetSoundPath() + "HAS.wav";
                sndPlayer.SoundLocation = sSoundPath;
                // Loading first makes a missing file fail here, as on .NET; Mono would load it on a worker thread.
                sndPlayer.Load();
                sndPlayer.Play();
            }
            catch (Exception)
            {
                // Unlike the error and warning sounds, no system sound is played when this one
                // fails.
                try { File.Move(Application.StartupPath + "\\HAS.wav", Helper.GetSoundPath() + "HAS.wav"); } catch (Exception) { }
            }
        }

        /// <summary>
        /// Chooses the alert image and sound from the icon, and the alert buttons from the button
        /// set; button sets other than OK, OKCancel and YesNo fall back to a single OK button.
        /// </summary>
        private static DialogResult ShowMessage(string message, string header, MessageBoxButtons mButton, MessageBoxIcon mIcon)
        {
            SweetAlertImage msgImage = SweetAlertImage.Info;
            SweetAlertButton msgButton = SweetAlertButton.OK;
            switch (mIcon)
            {
                case MessageBoxIcon.None:
                    msgImage = SweetAlertImage.No;
                    SystemSounds.Beep.Play();
                    break;
                // Hand shares its value with Error and Stop, so those icons land here too.
                case MessageBoxIcon.Hand:
                    msgImage = SweetAlertImage.Error;
                    PlaySoundError();
                    break;
                case MessageBoxIcon.Question:
                    msgImage = SweetAlertImage.Question;
                    SystemSounds.Question.Play();
                    break;
                case MessageBoxIcon.Exclamation:
                    msgImage = SweetAlertImage.Warning;
                    PlaySoundWarning();
                    break;
                case MessageBoxIcon.Asterisk:
                    // Only the exact default text of MyMboxInformation gets the success image; any
                    // other information message shows the info image.
                    msgImage = message == "İşlem Başarılı" ? SweetAlertImage.Success : SweetAlertImage.Info;
                    SystemSounds.Beep.Play();
                    break;

            }
            switch (mButton)
            {
                case MessageBoxButtons.OK:
                    msgButton = SweetAlertButton.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    msgButton = SweetAlertButton.OK_Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    msgButton = SweetAlertButton.Yes_No;
                    break;

            }
            try
            {
                SweetAlertResult result = 0;
                // The alert runs synchronously on the current thread (Mono has no working
                // Dispatcher.Invoke, and on the calling thread it only ran the delegate).
                result = SweetAlert.Show(header, message, msgButton, msgImage);
                // Yes and No map across, and every other result, including Cancel, becomes
                // DialogResult.OK.
                switch (result)
                {
                    case SweetAlertResult.Yes:
                        return DialogResult.Yes;
                    case SweetAlertResult.No:
                        return DialogResult.No;
                    default:
                        return DialogResult.OK;
                }
            }
            catch
            {
                // If showing the alert throws, the caller receives OK.
                return DialogResult.OK;
            }
        }
    }
}
