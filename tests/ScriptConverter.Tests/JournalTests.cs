using GALDALOR.Belvara.Manager.ScriptConverter.Core;
using GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception;

namespace ScriptConverter.Tests
{
    /// <summary>
    /// Journal (.jnl) to Manager script (.js) through ConvertRunner and the embedded behaviour
    /// definitions, in the modes the Manager's import and translate views use.
    /// </summary>
    public class JournalTests
    {
        /// <summary>
        /// Translate mode. Without it, as at 621, Copy, Run and CloseJob lines are left out.
        /// </summary>
        private static readonly Dictionary<string, object> Translate = new Dictionary<string, object> { { "IsTranslateMode", true } };
        private string _dir;

        [OneTimeSetUp]
        public void LoadConverters()
        {
            // ConvertRunner keeps its converters statically. Unloading first makes this fixture
            // load a fresh set whatever ran before.
            ConvertRunner.Unload();
            ConvertRunner.Load();
        }

        [SetUp]
        public void SetUp()
        {
            _dir = Path.Combine(Path.GetTempPath(), "jnl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
        }

        [TearDown]
        public void TearDown() => Directory.Delete(_dir, true);

        /// <summary>
        /// Every line ends in CRLF, both in journals and in expected scripts.
        /// </summary>
        private static string Lines(params string[] lines) => string.Concat(lines.Select(l => l + "\r\n"));

        /// <summary>
        /// root is the folder nested journals are resolved from. Only the test at 647 sets it.
        /// </summary>
        private static string ToJs(string journal, IDictionary<string, object> settings = null, string root = null) =>
            ConvertRunner.ConvertToString(journal, ".jnl", ".js", null, settings, root);

        [Test]
        public void JournalFileConvertsToTheScriptTheTemplatesDefine()
        {
            var jnl = Path.Combine(_dir, "job.jnl");
            var js = Path.Combine(_dir, "job.js");
            // "my-job" becomes "myjob" and "%" becomes "//". The quoted name with a space
            // survives. The SET lines are applied to the next RUN's activity, and EXIT produces
            // nothing.
            File.WriteAllText(jnl, Lines(
                "PROJECT CREATE my-job \"Test job\"",
                "% first analysis",
                "FILE COPY 'model T1.FEM' T1.FEM",
                "SET RESULT-PREFIX R1",
                "SET DATABASE-STATUS NEW",
                "RUN SESTRA sestra.inp",
                "PROJECT CLOSE",
                "EXIT"));

            ConvertRunner.ConvertFile(jnl, js, null, Translate);

            Assert.That(File.ReadAllText(js), Is.EqualTo(Lines(
                "CreateJob(\"myjob\");",
                "this.Description = \"Test job\";",
                "// first analysis",
                "Copy(@\"_repository\\model T1.FEM\", @\"_repository\\T1.FEM\");",
                "SestraActivity1 = new SestraActivity();",
                "this.Activities.Add(SestraActivity1);",
                "SestraActivity1.CmdInputFile = @\"_repository\\sestra.inp\";",
                "SestraActivity1.OutputFilePrefix = \"R1\";",
                "SestraActivity1.DatabaseStatus = DatabaseStatus.New;",
                "SestraActivity1.Run();",
                "CloseJob();")));
        }

        [Test]
        public void UnknownOrAmbiguousCommandsAreWrittenAsInvalidComments()
        {
            // RUN P matches more than one program and is written as invalid, while RUN PREF
            // resolves to Prefem. PROJECT CL still gives CloseJob. EXIT with an argument is
            // written as "//Invalid:" with no space.
            var js = ToJs(Lines("BOGUS", "FILE FOO x", "EXIT now", "RUN P x.inp", "RUN PREF x.inp", "PROJECT CL"), Translate);

            Assert.That(js, Is.EqualTo(Lines(
                "// Invalid: BOGUS",
                "// Invalid: FOO x",
                "//Invalid: EXIT now",
                "// Invalid: P x.inp",
                "PrefemActivity1 = new PrefemActivity();",
                "this.Activities.Add(PrefemActivity1);",
                "PrefemActivity1.CmdInputFile = @\"_repository\\x.inp\";",
                "PrefemActivity1.Run();",
                "CloseJob();")));
        }

        [Test]
        public void UnclosedQuoteIsReported()
        {
            var ex = Assert.Throws<MissingCloseQuotesException>(() => ToJs(Lines("FILE COPY 'a b", "EXIT"), Translate));
            // The expected message includes the two trailing periods the exception produces.
            Assert.That(ex.Message, Is.EqualTo("FILE COPY 'a b: The quotes do not match.."));
        }

        [Test]
        public void ExecutionAndFileCommandsFollowTheModeSettings()
        {
            var journal = Lines("FILE COPY a b", "RUN SESTRA s.inp", "FILE COPY c d", "PROJECT CLOSE");
            var activity = Lines(
                "SestraActivity1 = new SestraActivity();",
                "this.Activities.Add(SestraActivity1);",
                "SestraActivity1.CmdInputFile = @\"_repository\\s.inp\";");

            // With no settings, only the activity lines are written: no Copy, Run or CloseJob.
            Assert.That(ToJs(journal), Is.EqualTo(activity));
            // With execution off, the Run and every command after it are kept as "//-" comments,
            // while the Copy before it stays live.
            Assert.That(ToJs(journal, new Dictionary<string, object> { { "IsTranslateMode", true }, { "IncludeExecutionCommand", false } }),
                Is.EqualTo(Lines("Copy(@\"_repository\\a\", @\"_repository\\b\");") + activity +
                           Lines("//-SestraActivity1.Run();", "//-Copy(@\"_repository\\c\", @\"_repository\\d\");", "CloseJob();")));
        }

        [Test]
        public void LateProjectOpenMovesToTheStartAndPileSoilRunsShareOneSequence()
        {
            // The late PROJECT OPEN is written first. The RUN SESTRA before it yields no lines in
            // the expected output.
            Assert.That(ToJs(Lines("RUN SESTRA s.inp", "FILE DELETE a", "PROJECT OPEN job"), Translate),
                Is.EqualTo(Lines("OpenJob(\"job\");", "Delete(@\"_repository\\a\");")));

            // Consecutive PILESOIL runs share one CompositeActivity, Sequence1, as SestraActivity
            // entries. The following SESTRA goes to the job itself, and the numbering continues
            // across both.
            Assert.That(ToJs(Lines("RUN PILESOIL a.inp", "RUN PILESOIL b.inp", "RUN SESTRA c.inp")), Is.EqualTo(Lines(
                "Sequence1 = new CompositeActivity();",
                "this.Activities.Add(Sequence1);",
                "SestraActivity1 = new SestraActivity();",
                "Sequence1.Activities.Add(SestraActivity1);",
                "SestraActivity1.CmdInputFile = @\"_repository\\a.inp\";",
                "SestraActivity2 = new SestraActivity();",
                "Sequence1.Activities.Add(SestraActivity2);",
                "SestraActivity2.CmdInputFile = @\"_repository\\b.inp\";",
                "SestraActivity3 = new SestraActivity();",
                "this.Activities.Add(SestraActivity3);",
                "SestraActivity3.CmdInputFile = @\"_repository\\c.inp\";")));
        }

        [Test]
        public void NestedJournalsAreInlinedAndOtherFilesReported()
        {
            // Only sub.jnl exists on disk. notes.txt is rejected for its extension, not for being
            // missing.
            File.WriteAllText(Path.Combine(_dir, "sub.jnl"), Lines("FILE DELETE x"));

            // _dir as root is what lets "@sub.jnl" be found and inlined.
            var js = ToJs(Lines("@sub.jnl", "@notes.txt", "@missing.jnl"), Translate, _dir);

            Assert.That(js, Is.EqualTo(Lines(
                "//", "// Import JNL: sub.jnl", "//",
                "Delete(@\"_repository\\x\");",
                "//", "// Import JNL: notes.txt", "//",
                "// Invalid: @notes.txt - The nested file, notes.txt, is not a Jnl file.",
                "//", "// Import JNL: missing.jnl", "//",
                "// Invalid: @missing.jnl - The nested file, missing.jnl, does not exist.")));
        }
    }
}
