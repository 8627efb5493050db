/*
 * Tests a Windows Forms window that shows, for each of two embedded certificates, whether it is in
 * the user or machine Root store, and whose install buttons add that certificate to that store.
 * The static constructor points Mono's user store at a new temporary folder. The instance
 * constructor clears the user store, and Dispose clears the machine store, so each test opens the
 * form with known store contents. Open creates and shows the form, and Get and AssertRow read its
 * controls by name.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace BrasaRen.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Sets the variable once for the whole class, before any test opens an X509Store, so the
        /// machine's real user store is never touched.
        /// </summary>
        static Form1Tests()
        {
            // Mono keeps the CurrentUser Root store under XDG_CONFIG_HOME/.mono/certs, so the user
            // store of these tests is a fresh folder of their own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME",
                Path.Combine(Path.GetTempPath(), "brasaren-tests-" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// The tests use index 0 for the first row of each store and index 1 for the second row;
        /// Certs[1 - cert] is always the other certificate.
        /// </summary>
        static readonly X509Certificate2[] Certs = { Embedded("briletia2019.cer"), Embedded("briletia2023.cer") };
        Form1 form;

        static X509Certificate2 Embedded(string name)
        {
            // Reads the resource named "BrasaRen.resources." plus the file name, so
            // "briletia2019.cer" becomes "BrasaRen.resources.briletia2019.cer".
            using (var stream = typeof(Form1).Assembly.GetManifestResourceStream("BrasaRen.resources." + name))
            using (var bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return new X509Certificate2(bytes.ToArray());
            }
        }

        public Form1Tests()
        {
            // Every test starts with both certificates missing from the user store.
            RemoveStandIns(StoreLocation.CurrentUser);
        }

        public void Dispose()
        {
            form?.Dispose();
            // What a test put into the machine's store is taken out again.
            RemoveStandIns(StoreLocation.LocalMachine);
        }

        static void RemoveStandIns(StoreLocation location)
        {
            var store = new X509Store(StoreName.Root, location);
            // ReadWrite is needed because Remove changes the store.
            store.Open(OpenFlags.ReadWrite);
            foreach (var cert in Certs)
                store.Remove(cert);
            store.Close();
        }

        static bool InStore(StoreLocation location, X509Certificate2 cert)
        {
            var store = new X509Store(StoreName.Root, location);
            store.Open(OpenFlags.ReadOnly);
            // Matches by thumbprint, so an equal certificate loaded from other bytes still counts.
            // Passing false for validOnly means an expired or untrusted certificate is found as
            // well.
            var found = store.Certificates.Find(X509FindType.FindByThumbprint, cert.Thumbprint, false).Count > 0;
            store.Close();
            return found;
        }

        void Open()
        {
            // As Program starts it.
            form = new Form1();
            form.Show();
            // Handles pending window messages before the test reads any control.
            Application.DoEvents();
        }

        /// <summary>
        /// Searches only the form's direct child controls. A missing name gives null, and a control
        /// of another type throws InvalidCastException.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls[name];

        void AssertRow(string check, string status, string button, bool installed)
        {
            // A row is made of three controls. When installed, the row must show "✓" and
            // "Telepítve" with its button hidden; when missing, it must show "X" and "Hiányzik"
            // with its button visible.
            Assert.Equal(installed ? "✓" : "X", Get<Label>(check).Text);
            Assert.Equal(installed ? "Telepítve" : "Hiányzik", Get<Label>(status).Text);
            Assert.Equal(!installed, Get<Button>(button).Visible);
        }

        [Fact]
        public void EachRowShowsItsStoreStatusAtStart()
        {
            // Only the second certificate is added, so the first user row must show missing and
            // the second must show installed.
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(Certs[1]);
            store.Close();

            Open();

            AssertRow("lblCheckU", "lblUser", "btnUser", false);
            AssertRow("lblCheckU2", "lblUser2", "btnUser2", true);
        }

        [Theory]
        [InlineData(0, StoreLocation.CurrentUser, "btnUser")]
        [InlineData(1, StoreLocation.CurrentUser, "btnUser2")]
        [InlineData(0, StoreLocation.LocalMachine, "btnComputer")]
        [InlineData(1, StoreLocation.LocalMachine, "btnComputer2")]
        public void InstallButtonPutsItsCertificateIntoItsStore(int cert, StoreLocation location, string button)
        {
            Open();

            Get<Button>(button).PerformClick();

            // For example, with cert 0 and LocalMachine, btnComputer must add Certs[0] to the
            // machine store and leave Certs[1] out of it.
            Assert.True(InStore(location, Certs[cert]));
            Assert.False(InStore(location, Certs[1 - cert]));
            // Only the row whose button was clicked may show installed, because the button
            // comparison is true for that row alone.
            AssertRow("lblCheckU", "lblUser", "btnUser", button == "btnUser");
            AssertRow("lblCheckU2", "lblUser2", "btnUser2", button == "btnUser2");
            AssertRow("lblCheckC", "lblComputer", "btnComputer", button == "btnComputer");
            AssertRow("lblCheckC2", "lblComputer2", "btnComputer2", button == "btnComputer2");
        }
    }
}
