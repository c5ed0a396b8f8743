using System.Xml;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Ionic.Zip;

namespace ScriptConverter.Tests
{
    /// <summary>
    /// Old Belvara Explorer job exports (.xml, or .zip with the XML under JobTemplate) to Manager
    /// scripts, read and written the way the Manager's import service does.
    /// </summary>
    public class ExplorerJobTests
    {
        /// <summary>
        /// This is the default namespace of every Workflow document built in these tests.
        /// </summary>
        private const string Ns = "http://tempuri.org/Workflow-dataset.xsd";
        /// <summary>
        /// {0} takes the control name. Sestra yields SestraActivity and Prefem yields
        /// PrefemActivity, while Utility becomes a CompositeActivity in the expected script.
        /// </summary>
        private const string Ctl = "GALDALOR.Belvara.WorkflowManager.Win.{0}Control,GALDALOR.Belvara.Controllers";
        private string _dir;

        [SetUp]
        public void SetUp()
        {
            // A unique folder per test keeps runs from sharing files. TearDown removes it
            // recursively.
            _dir = Path.Combine(Path.GetTempPath(), "explorerjob-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
        }

        [TearDown]
        public void TearDown() => Directory.Delete(_dir, true);

        /// <summary>
        /// Only the root carries mResponsibleName. Every other activity points to the root through
        /// mRootOID 1.
        /// </summary>
        private static string Activity(string oid, string name, string control, string alias, int order, bool root = false) =>
            $"<CActivity><C_OID>{oid}</C_OID><mName>{name}</mName><mLongName>{name}</mLongName>" +
            $"<mCLRType>{string.Format(Ctl, control)}</mCLRType><mAlias>{alias}</mAlias><mOrder>{order}</mOrder>" +
            (root ? "<mResponsibleName>kari</mResponsibleName>" : "<mRootOID>1</mRootOID>") + "</CActivity>";

        /// <summary>
        /// Each value pair becomes a cp element with k and v children inside cpc.
        /// </summary>
        private static string DataItem(string name, string oid, params (string k, string v)[] values) =>
            $"<CDataItem><mName>{name}</mName><rActivity>{oid}</rActivity><mValue><cpc>" +
            string.Concat(values.Select(p => $"<cp><k>{p.k}</k><v>{p.v}</v></cp>")) + "</cpc></mValue></CDataItem>";

        private static string Child(string parent, string child) =>
            $"<RActivity_child><rParent>{parent}</rParent><rChild>{child}</rChild></RActivity_child>";

        /// <summary>
        /// The tree is: root 1 with children 2 and 3, and 4 under 3. EigenValueSolver "Bogus"
        /// leaves no line in the expected script. ProjectSuperElement 3 becomes
        /// DefaultTopSuperElementNumber.
        /// </summary>
        private static string JobXml() =>
            $"<Workflow xmlns=\"{Ns}\">" +
            Activity("1", "Job 1", "Utility", "Group", 0, root: true) +
            Activity("2", "Global analysis", "Sestra", "Sestra", 1) +
            Activity("3", "Post", "Utility", "Group", 2) +
            Activity("4", "Model", "Prefem", "Prefem", 1) +
            DataItem("WFMConfiguration", "2", ("DataBaseStatus", "new"), ("Analyse", "Eigenvalue"), ("Modes", "10"), ("InputMode", "Background"), ("EigenValueSolver", "Bogus")) +
            DataItem("WFMFiles", "2", ("CmdInputFileFileName", "sestra.inp"), ("CmdInputFileFolderType", "Root")) +
            "<CDataItem><mName>ProjectSuperElement</mName><rActivity>1</rActivity><mValue>3</mValue></CDataItem>" +
            Child("1", "2") + Child("1", "3") + Child("3", "4") +
            "</Workflow>";

        private static string Convert(string xml)
        {
            var job = new BelvaraExplorerJob();
            new BelvaraExplorerXmlReader(job).ReadXml(xml);
            var scripts = new ConvertToBelvaraManagerJsWriter(job, true, false, false).SerializeJobToJs();
            // The first line names the conversion time; the rest is the script proper.
            return scripts["Main script"].Substring(scripts["Main script"].IndexOf(Environment.NewLine) + Environment.NewLine.Length);
        }

        [Test]
        public void ExplorerJobXmlAndZipConvertToManagerScriptWithActivities()
        {
            var xmlFile = Path.Combine(_dir, "job.xml");
            File.WriteAllText(xmlFile, JobXml());
            var zipFile = Path.Combine(_dir, "job.zip");
            using (var zip = new ZipFile())
            {
                // The XML is stored under the JobTemplate folder of the archive, where the
                // extractor finds it.
                zip.AddFile(xmlFile, "JobTemplate");
                zip.Save(zipFile);
            }

            var fromXml = Convert(File.ReadAllText(xmlFile));
            var fromZip = Convert(new BelvaraExplorerZipExtractor().ReadXmlInZip(zipFile));

            var nl = Environment.NewLine;
            // Spaces are dropped from names ("Global analysis" becomes Globalanalysis). The root
            // turns into CreateJob rather than an activity. Model is added to Post, its parent,
            // and the Root folder type maps to _repository.
            Assert.That(fromXml, Is.EqualTo(
                "CreateJob(\"Job1\");" + nl +
                "this.DefaultTopSuperElementNumber = 3;" + nl + nl +
                "Globalanalysis = new SestraActivity();" + nl +
                "this.Activities.Add(Globalanalysis);" + nl +
                "Globalanalysis.DatabaseStatus = DatabaseStatus.New;" + nl +
                "Globalanalysis.InputMode = InputMode.Background;" + nl +
                "Globalanalysis.AnalysisType = SestraAnalysisType.Eigenvalue;" + nl +
                "Globalanalysis.NumberOfModes = 10;" + nl +
                "Globalanalysis.CmdInputFile= @\"" + Path.Combine("_repository", "sestra.inp") + "\";" + nl + nl +
                "Post = new CompositeActivity();" + nl +
                "this.Activities.Add(Post);" + nl + nl +
                "Model = new PrefemActivity();" + nl +
                "Post.Activities.Add(Model);" + nl));
            // The zip route must give exactly the script the plain XML gives.
            Assert.That(fromZip, Is.EqualTo(fromXml));
        }

        [Test]
        public void ExplorerFileWithoutActivitiesOrZipWithoutJobIsReported()
        {
            // A Workflow document with no CActivity element is rejected with an XmlException.
            var ex = Assert.Throws<XmlException>(() => Convert($"<Workflow xmlns=\"{Ns}\"><CProjectInfo/></Workflow>"));
            Assert.That(ex.Message, Does.Contain("does not contain any elements named \"CActivity\""));

            var zipFile = Path.Combine(_dir, "empty.zip");
            File.WriteAllText(Path.Combine(_dir, "readme.txt"), "no job here");
            using (var zip = new ZipFile())
            {
                // The archive holds only a text file at its root, so it contains no XML at all.
                zip.AddFile(Path.Combine(_dir, "readme.txt"), "");
                zip.Save(zipFile);
            }
            var zipEx = Assert.Throws<ZipException>(() => new BelvaraExplorerZipExtractor().ReadXmlInZip(zipFile));
            Assert.That(zipEx.Message, Is.EqualTo("Could not find any XML files in the selected zip file"));
        }
    }
}
