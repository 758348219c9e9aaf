// Stand-in for Windows' certificate dialog (X509Certificate2UI in System.Security), which Mono
// leaves unimplemented: a plain dialog with the certificate's subject, issuer, validity, serial
// number and thumbprint.
using System.Drawing;
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    public static class X509Certificate2UI
    {
        /// <summary>
        /// A null certificate here fails with a NullReferenceException on the first property read,
        /// whereas the System.Security class throws ArgumentNullException.
        /// </summary>
        public static void DisplayCertificate(X509Certificate2 certificate, IntPtr hwndParent)
        {
            using (Form form = new Form())
            {
                TextBox textBox = new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Vertical,
                    Text = string.Join("\r\n\r\n", new[]
                    {
                        "Izdat za: " + certificate.Subject,
                        "Izdavalac: " + certificate.Issuer,
                        string.Format("Važi od {0:dd.MM.yyyy. HH:mm} do {1:dd.MM.yyyy. HH:mm}", certificate.NotBefore, certificate.NotAfter),
                        "Serijski broj: " + certificate.SerialNumber,
                        "Otisak (SHA-1): " + certificate.Thumbprint
                    })
                };
                Button buttonOK = new Button { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK, Text = "OK" };
                form.Text = "Sertifikat";
                form.ClientSize = new Size(420, 260);
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.AcceptButton = buttonOK;
                form.Controls.Add(textBox);
                form.Controls.Add(buttonOK);
                form.ActiveControl = buttonOK;
                form.ShowDialog(Control.FromHandle(hwndParent));
            }
        }
    }
}
