/*
 * Loads two root certificates embedded as manifest resources and shows, for each of them, whether
 * it is present in the current user's Root store and in the local machine's Root store. A row's
 * button appears when its certificate is missing, and clicking it installs that certificate. The
 * constructor reads both certificates before check_certs runs, since every status check and
 * install uses rootCert or rootCert2. check_brasaren fills in one row at a time. Each click
 * handler writes to one store and then calls check_certs, so all four rows are refreshed.
 */
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace BrasaRen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Certificate for the first row of each store section; rootCert2 serves the second row of
        /// each.
        /// </summary>
        X509Certificate2 rootCert;
        X509Certificate2 rootCert2;
        public Form1()
        {
            InitializeComponent();
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The name must match the embedded resource's manifest name exactly; if it does not,
            // GetManifestResourceStream returns null and reading stream.Length throws, so the form
            // is never built.
            var stream = assembly.GetManifestResourceStream("BrasaRen.resources.briletia2019.cer");
            byte[] rawData = new byte[stream.Length];
            stream.Read(rawData, 0, rawData.Length);
            stream.Dispose();
            rootCert = new X509Certificate2(rawData);

            var stream2 = assembly.GetManifestResourceStream("BrasaRen.resources.briletia2023.cer");
            byte[] rawData2 = new byte[stream2.Length];
            stream2.Read(rawData2, 0, rawData2.Length);
            stream2.Dispose();
            rootCert2 = new X509Certificate2(rawData2);

            // Replaces the designer's placeholder texts on all four rows before the form is shown.
            check_certs();
        }

        void check_certs()
        {
            check_brasaren_user();
            check_brasaren_computer();
        }

        /// <summary>
        /// The store must be closed on entry, because this method opens it read-only and closes it
        /// again, which lets one store object serve several calls. Found means a green check and a
        /// hidden button; not found means a red X and a visible install button. Any exception gives
        /// a red question mark, a message box and a hidden button, since the real state is unknown.
        /// </summary>
        private void check_brasaren(Label lblCheck, Label lblStatus, Button btn, X509Certificate2 cert, X509Store store)
        {
            try
            {
                store.Open(OpenFlags.ReadOnly);
                // Matching is by thumbprint only; passing false counts a match even if the
                // certificate would not validate.
                var col = store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false);
                store.Close();
                if (col.Count > 0)
                {
                    lblCheck.Visible = true;
                    lblCheck.Text = "✓";
                    lblCheck.ForeColor = Color.Green;
                    lblStatus.Text = "Telepítve";
                    btn.Visible = false;
                }
                else
                {
                    lblCheck.Visible = true;
                    lblCheck.Text = "X";
                    lblCheck.ForeColor = Color.Red;
                    lblStatus.Text = "Hiányzik";
                    btn.Visible = true;
                }
            }
            catch
            {
                lblCheck.Visible = true;
                lblCheck.Text = "?";
                lblCheck.ForeColor = Color.Red;
                MessageBox.Show("Hiba történt a tanúsítvány lekérdezésekor");
                lblStatus.Text = "Ismeretlen állapot";
                btn.Visible = false;
            }
        }

        private void check_brasaren_computer()
        {
            // One store object serves both rows, because check_brasaren opens and closes it on each
            // call.
            var RootStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            check_brasaren(lblCheckC, lblComputer, btnComputer, rootCert, RootStore);
            check_brasaren(lblCheckC2, lblComputer2, btnComputer2, rootCert2, RootStore);
        }

        private void check_brasaren_user()
        {
            // Per-account store, so the user rows describe only the account running the program.
            var RootStore = new X509Store(StoreName.Root, StoreLocation.CurrentUser);

            check_brasaren(lblCheckU, lblUser, btnUser, rootCert, RootStore);
            check_brasaren(lblCheckU2, lblUser2, btnUser2, rootCert2, RootStore);
        }

        /// <summary>
        /// Adds the first certificate to the current user's Root store. Any failure shows a message
        /// box, and finally re-runs check_certs so the rows show the outcome either way.
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e)
        {
            try
            {
                using (var RootStore = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
                {
                    RootStore.Open(OpenFlags.ReadWrite);
                    RootStore.Add(rootCert);
                    RootStore.Close();
                }
            }
            catch
            {
                MessageBox.Show("Nem sikerült a telepítés!");
            }
            finally
            {
                check_certs();
            }
        }


        /// <summary>
        /// Same flow as btnUser_Click, but for the second certificate.
        /// </summary>
        private void btnUser2_Click(object sender, EventArgs e)
        {
            try
            {
                using (var RootStore = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
                {
                    RootStore.Open(OpenFlags.ReadWrite);
                    RootStore.Add(rootCert2);
                    RootStore.Close();
                }
            }
            catch
            {
                MessageBox.Show("Nem sikerült a telepítés!");
            }
            finally
            {
                check_certs();
            }
        }

        /// <summary>
        /// Writes the second certificate to the machine-wide Root store. A CryptographicException
        /// is caught before the general catch and is reported as the program needing administrator
        /// rights; any other exception gets the general failure message.
        /// </summary>
        private void btnComputer2_Click(object sender, EventArgs e)
        {
            try
            {
                using (var RootStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine))
                {
                    RootStore.Open(OpenFlags.ReadWrite);
                    RootStore.Add(rootCert2);
                    RootStore.Close();
                }
                check_certs();
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                MessageBox.Show("A telepítéshez rendszergazda joggokkal kell indítani a programot!");
            }
            catch
            {
                MessageBox.Show("Nem sikerült a telepítés!");
            }
            finally
            {
                check_certs();
            }
        }

        /// <summary>
        /// Same flow as btnComputer2_Click, but for the first certificate.
        /// </summary>
        private void btnComputer_Click(object sender, EventArgs e)
        {
            try
            {
                using (var RootStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine))
                {
                    RootStore.Open(OpenFlags.ReadWrite);
                    RootStore.Add(rootCert);
                    RootStore.Close();
                }
                check_certs();
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                MessageBox.Show("A telepítéshez rendszergazda joggokkal kell indítani a programot!");
            }
            catch
            {
                MessageBox.Show("Nem sikerült a telepítés!");
            }
            finally 
            { 
                check_certs();
            }
        }
    }
}
