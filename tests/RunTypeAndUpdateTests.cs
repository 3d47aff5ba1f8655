using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using Xunit;

namespace ProgramName1.Tests
{
    public class RunTypeAndUpdateTests : DataFolderTest
    {
        [Fact]
        public void VersionDeciderOnlyOnTheFirstStart()
        {
            RunTypeManager first = new RunTypeManager();
            Assert.True(first.ShowVersionDeciderForm);
            Assert.Equal(RunTypes.LIGHT, first.GetCurrentRunType());

            RunTypeManager next = new RunTypeManager();
            Assert.False(next.ShowVersionDeciderForm);
            Assert.False(next.ShowSerialInputForm);
        }

        [Fact]
        public void RefusedSerialKeepsLightAndAsksForTheSerialOnTheNextStart()
        {
            RunTypeManager rtm = new RunTypeManager();
            Assert.False(rtm.ActivateSerial("1234-5678"));
            rtm.SetRunModus(RunTypes.STANDARD);
            Assert.Equal(RunTypes.LIGHT, rtm.GetCurrentRunType());

            RunTypeManager next = new RunTypeManager();
            Assert.Equal(RunTypes.LIGHT, next.GetCurrentRunType());
            Assert.True(next.ShowSerialInputForm);
            Assert.False(next.ShowVersionDeciderForm);
        }

        [Fact]
        public void UpdateFoundForANewerVersionOnlyAndItsInstallerRuns()
        {
            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "UpdateLocation");
            UpdateManager newer = new UpdateManager(stub);
            Assert.True(newer.IsUpdateAvailable());
            Assert.False(new UpdateManager("").IsUpdateAvailable());

            File.WriteAllText(Path.Combine(this.Home, "update.xml"),
                "<Update><Version>" + newer.GetMainProgramVersion() + "</Version><Installer>setup.sh</Installer></Update>");
            Assert.False(new UpdateManager(this.Home).IsUpdateAvailable());

            string tmp = Environment.GetEnvironmentVariable("TMPDIR");
            Environment.SetEnvironmentVariable("TMPDIR", this.Home);
            newer.Update();
            Environment.SetEnvironmentVariable("TMPDIR", tmp);
            string record = Path.Combine(this.Home, "ProgramName1-installer-ran.txt");
            for (int i = 0; i < 50 && !File.Exists(record); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(record));
        }

        [Fact]
        public void LayoutSavedByOneFormIsRestoredOnAnother()
        {
            Form saved = new Form { Bounds = new Rectangle(40, 50, 640, 480) };
            LayoutManager.SaveFormLayout("Premember", saved);

            Form restored = new Form();
            LayoutManager.LoadFormLayout("Premember", restored);
            Assert.Equal(new Rectangle(40, 50, 640, 480), restored.Bounds);
            Assert.Equal(FormWindowState.Normal, restored.WindowState);
        }
    }
}
