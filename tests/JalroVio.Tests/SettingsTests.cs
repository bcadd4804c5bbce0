/*
 * Builds folders of small files under a temporary root and has AdvancedSettings.ZipDirectories
 * pack them. The results are then checked from the outside: the inner zip is gone, the .piz holds
 * just that inner zip, and the stub outbox holds a mail with the .piz attached. WrappedNames opens
 * both zip levels and returns the sorted file names; Mail polls the outbox until a whole mail has
 * been written. The second test adds an old file over 10 MB to check that files that old are left
 * out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Ionic.Zip;
using Views;
using Xunit;

namespace JalroVio.Tests
{
    /// <summary>
    /// The support report of the Settings window: the folders zipped into an inner zip wrapped in
    /// a .piz, and a mail to the support address with the .piz attached (the Outlook stand-in's outbox).
    /// </summary>
    public class SettingsTests
    {
        /// <summary>The files of the SupportLogs.zip that is the .piz's one entry.</summary>
        static string[] WrappedNames(string piz)
        {
            // Assert.Single fails unless the .piz has exactly one entry, and returns that entry.
            using (ZipFile outer = ZipFile.Read(piz))
            {
                ZipEntry wrapped = Assert.Single(outer.Entries);
                Assert.EndsWith("SupportLogs.zip", wrapped.FileName);
                // The inner zip is extracted into memory and rewound to position 0, because
                // reading from where Extract stopped would find no zip.
                MemoryStream innerZip = new MemoryStream();
                wrapped.Extract(innerZip);
                innerZip.Position = 0;
                using (ZipFile zip = ZipFile.Read(innerZip))
                {
                    // Directory entries are skipped and names sorted, so the comparison does not
                    // depend on the order the zip stored them in.
                    return zip.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n).ToArray();
                }
            }
        }

        /// <summary>
        /// The mail is shown on a thread of its own; the stand-in writes it whole into the outbox
        /// under root, ending in its attachments.
        /// </summary>
        static string Mail(string root)
        {
            // The same root/stubs folder the tests put in JALROVIO_STUBS, under which the outbox
            // is written.
            string outbox = Path.Combine(root, "stubs", "outlook-outbox");
            string mail = "";
            Stopwatch wait = Stopwatch.StartNew();
            // Polls every 100 ms until the text holds an "Attachment:" line, which comes last, or
            // 10 seconds pass. On timeout it returns whatever it last read, possibly empty, and
            // the caller's assertions fail.
            while (!mail.Contains("Attachment:") && wait.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(100);
                // Assert.Single throws if more than one mail is in the outbox.
                if (Directory.Exists(outbox) && Directory.GetFiles(outbox).Length > 0)
                    mail = File.ReadAllText(Assert.Single(Directory.GetFiles(outbox)));
            }
            return mail;
        }

        [Fact]
        public void ZipDirectories_PizWrapsInnerZipOfTheFolders_MailToSupportCarriesIt()
        {
            string root = Path.Combine(Path.GetTempPath(), "jalrovio-report-" + Guid.NewGuid().ToString("N"));
            string stubsBefore = Environment.GetEnvironmentVariable("JALROVIO_STUBS");
            try
            {
                // CreateDirectory also creates root, which is not made separately.
                string logs = Directory.CreateDirectory(Path.Combine(root, "log")).FullName;
                string data = Directory.CreateDirectory(Path.Combine(root, "data")).FullName;
                string dumps = Directory.CreateDirectory(Path.Combine(root, "dumps")).FullName;
                File.WriteAllText(Path.Combine(logs, "JalroVio.log"), "log");
                File.WriteAllText(Path.Combine(data, "user_contacts.bin"), "calls");
                File.WriteAllText(Path.Combine(dumps, "crash.dmp"), "dump");
                // notes.txt lies in the dumps folder but does not match "*.dmp", so it must not
                // reach the zip.
                File.WriteAllText(Path.Combine(dumps, "notes.txt"), "not a dump");
                string inner = Path.Combine(root, "SupportLogs.zip");
                string piz = Path.Combine(root, "log_files_test.piz");
                Environment.SetEnvironmentVariable("JALROVIO_STUBS", Path.Combine(root, "stubs"));

                // The dictionary key names each folder inside the zip: the disk folder "log" shows
                // up as "logs/…" in the expected names.
                Dictionary<string, DirectoryData> directories = new Dictionary<string, DirectoryData>
                {
                    { "logs", new DirectoryData { folder = logs } },
                    { "data", new DirectoryData { folder = data } },
                    { "dumps", new DirectoryData { folder = dumps, criteria = "*.dmp" } },
                };
                using (AdvancedSettings settings = new AdvancedSettings())
                {
                    Assert.True(settings.ZipDirectories(directories, "*.dmp", inner, piz, "log_files_test.piz"));
                }

                // Once wrapped into the .piz, the inner SupportLogs.zip is no longer on disk.
                Assert.False(File.Exists(inner));
                Assert.Equal(new[] { "data/user_contacts.bin", "dumps/crash.dmp", "logs/JalroVio.log" }, WrappedNames(piz));

                string mail = Mail(root);
                // The trailing "\n" makes the match cover the whole address, not just its start.
                Assert.Contains("To: " + Account.CalvitorAccountManager.GetInstance().GetSupportEmailAddress() + "\n", mail);
                // The attachment is named by the .piz's full path.
                Assert.Contains("Attachment: " + Path.GetFullPath(piz) + "\n", mail);
            }
            finally
            {
                Environment.SetEnvironmentVariable("JALROVIO_STUBS", stubsBefore);
                Directory.Delete(root, true);
            }
        }

        /// <summary>Past 10 MB the files from before the last three days are dropped; the rest is still wrapped.</summary>
        [Fact]
        public void ZipDirectories_Past10MB_DropsTheOldFiles_StillWrapsTheInnerZip()
        {
            string root = Path.Combine(Path.GetTempPath(), "jalrovio-report-" + Guid.NewGuid().ToString("N"));
            string stubsBefore = Environment.GetEnvironmentVariable("JALROVIO_STUBS");
            try
            {
                string logs = Directory.CreateDirectory(Path.Combine(root, "log")).FullName;
                // 11 MiB of random bytes goes over 10 MB, and random data barely compresses. Seed
                // 1 gives the same bytes every run.
                byte[] noise = new byte[11 * 1024 * 1024];
                new Random(1).NextBytes(noise);
                string old = Path.Combine(logs, "old.log");
                File.WriteAllBytes(old, noise);
                // Dated five days back, which is before the last three days, so this file is the
                // one dropped.
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-5));
                File.WriteAllText(Path.Combine(logs, "JalroVio.log"), "log");
                string inner = Path.Combine(root, "SupportLogs.zip");
                string piz = Path.Combine(root, "log_files_test.piz");
                Environment.SetEnvironmentVariable("JALROVIO_STUBS", Path.Combine(root, "stubs"));

                using (AdvancedSettings settings = new AdvancedSettings())
                {
                    Assert.True(settings.ZipDirectories(new Dictionary<string, DirectoryData> { { "logs", new DirectoryData { folder = logs } } },
                        "*.dmp", inner, piz, "log_files_test.piz"));
                }

                Assert.False(File.Exists(inner));
                // Only the recent log is left inside the wrapped zip.
                Assert.Equal(new[] { "logs/JalroVio.log" }, WrappedNames(piz));
                Assert.Contains("Attachment: " + Path.GetFullPath(piz) + "\n", Mail(root));
            }
            finally
            {
                Environment.SetEnvironmentVariable("JALROVIO_STUBS", stubsBefore);
                Directory.Delete(root, true);
            }
        }
    }
}
