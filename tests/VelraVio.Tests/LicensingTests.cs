/*
 * These tests check the Licenses wrappers against a licence runtime that refuses every feature.
 * Each call runs inside DialogCapture, which records and closes the message boxes the wrappers
 * raise so they cannot block. A refused check must show exactly one warning with the fixed text
 * and stop the guarded work. Any other exception must show one error box with its message and
 * type. Further tests check, by reflection, that every CheckFor…License method is refused, and
 * that DistributorConfiguration deserializes from XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using VelraVio.Licensing;
using Xunit;

namespace VelraVio.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The text must match in full, not just contain this phrase.
        /// </summary>
        private const string NoLicense = "You don't have a license for this feature. Please check your Licensing Status.";

        private static void AssertLicenceWarning(DialogCapture.Shown shown)
        {
            Assert.Equal(NoLicense, shown.Text);
            Assert.Equal("Warning", shown.Caption);
            // Icon is the text of the box's alert type as recorded by DialogCapture, so a warning
            // and an error box can be told apart even when they have the same caption.
            Assert.Equal("Warning", shown.Icon);
        }

        private static void AssertErrorReport(DialogCapture.Shown shown, string message)
        {
            Assert.Equal("Error", shown.Caption);
            Assert.Equal("Error", shown.Icon);
            Assert.Contains(message, shown.Text);
            // The report must name the full exception type as well as its message.
            Assert.Contains(typeof(InvalidOperationException).FullName, shown.Text);
        }

        [Fact]
        public void LaunchProtectedTool_WarnsAndStopsWithoutLicence()
        {
            var ranOn = false;
            // ranOn stays false because CheckForWallLicense throws before the assignment is
            // reached.
            var shown = DialogCapture.Run(() => Licenses.LaunchProtectedTool(() => { Licenses.CheckForWallLicense(); ranOn = true; }));
            AssertLicenceWarning(Assert.Single(shown));
            Assert.False(ranOn);

            shown = DialogCapture.Run(() => Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("tool broke")));
            AssertErrorReport(Assert.Single(shown), "tool broke");

            // A null tool shows no dialog and does not throw.
            Assert.Empty(DialogCapture.Run(() => Licenses.LaunchProtectedTool(null)));
        }

        [Fact]
        public void LaunchProtectedToolFunction_IsFalseWhenRefusedOrFailing()
        {
            var result = true;
            var shown = DialogCapture.Run(() => result = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForCncExporterLicense(); return true; }));
            Assert.False(result);
            AssertLicenceWarning(Assert.Single(shown));

            result = true;
            shown = DialogCapture.Run(() => result = Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("export broke")));
            Assert.False(result);
            AssertErrorReport(Assert.Single(shown), "export broke");

            // A null function gives false.
            Assert.False(Licenses.LaunchProtectedToolFunction(null));
        }

        [Fact]
        public void IsSpLicenceValid_WarnsWhenRefusedAndPassesOtherErrorsOn()
        {
            var result = true;
            var shown = DialogCapture.Run(() => result = Licenses.IsSpLicenceValid(Licenses.CheckForFloorLicense));
            Assert.False(result);
            AssertLicenceWarning(Assert.Single(shown));

            // Only a licence refusal is turned into false and a warning; any other exception
            // passes out to the caller.
            Assert.Throws<InvalidOperationException>(() => Licenses.IsSpLicenceValid(() => throw new InvalidOperationException()));
        }

        [Fact]
        public void StartIfValid_DoesNotStartWhenRefused()
        {
            var started = false;
            var shown = DialogCapture.Run(() => LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForWallLicense));
            Assert.False(started);
            AssertLicenceWarning(Assert.Single(shown));
        }

        [Fact]
        public void EveryFeatureCheck_IsRefused()
        {
            var checks = typeof(Licenses).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("CheckFor") && m.Name.EndsWith("License")).ToList();
            // Requiring more than 40 matches keeps the loop from passing with nothing to check if
            // the name filter stops matching.
            Assert.True(checks.Count > 40);
            foreach (var check in checks)
            {
                // MethodInfo.Invoke wraps whatever the method throws in TargetInvocationException,
                // so the refusal is read from InnerException.
                var e = Assert.Throws<TargetInvocationException>(() => check.Invoke(null, null));
                Assert.IsType<Sp.Agent.Execution.NotLicensedException>(e.InnerException);
            }
        }

        [Fact]
        public void DistributorConfiguration_ReadsEntriesInFileOrder()
        {
            // The key "server" appears twice on purpose.
            const string xml = "<configuration><appSettings><add key=\"server\" value=\"a\"/><add key=\"port\" value=\"1\"/><add key=\"server\" value=\"b\"/></appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            // Both "server" entries are kept and stay in file order; neither is merged into or
            // replaced by the other.
            Assert.Equal(new[] { "server=a", "port=1", "server=b" }, configuration.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
