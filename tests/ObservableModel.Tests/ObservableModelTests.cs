using System.ComponentModel;
using System.Text;
using System.Xml.Linq;
using IJournalService = GALDALOR.Commons.ModelCore.IJournalService;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Serialization;
using NSubstitute;
using OBBEBEX.Sigma.Scripting.JavaScript;
using OBBEBEX.Sigma.ApplicationCore;
using IUndoRedoService = GALDALOR.Commons.ObservableModel.UndoRedo.IUndoRedoService;
using UndoRedoService = GALDALOR.Commons.ObservableModel.UndoRedo.UndoRedoService;
using ValidationResult = GALDALOR.Commons.ObservableModel.ValidationResult;

namespace ObservableModel.Tests
{
    public class ObservableModelTests
    {
        /// <summary>
        /// The job has Tolerance 2, one activity with an attachment, and one empty composite that
        /// keeps the default Tolerance of 1.
        /// </summary>
        private static TestJob BuildJob()
        {
            var job = new TestJob { Name = "Job1", Workspace = @"C:\w", Tolerance = 2 };
            var activity = new TestActivity { Name = "Act1", Tolerance = 0.5 };
            activity.Attachments.Add("a.txt");
            job.Activities.Add(activity);
            job.Activities.Add(new TestComposite { Name = "Group1" });
            return job;
        }

        /// <summary>Every stored value of the tree, children included, one line each.</summary>
        private static string Dump(ObservableObject instance, bool withIds = true)
        {
            // With withIds false the UniqueID is left out, so trees rebuilt as new objects can be
            // compared.
            var text = new StringBuilder(instance.GetType().Name + " " + (withIds ? ((RelationalObject)instance).UniqueID.ToString() : "") + "\n");
            foreach (var property in instance.GetObservableProperties())
            {
                var value = instance.GetValue(property);
                // A string is itself enumerable, so without this check each string would be dumped
                // character by character.
                if (value is System.Collections.IEnumerable items && !(value is string))
                {
                    foreach (var item in items)
                    {
                        text.Append(property.Name + "[] " + (item is ObservableObject o ? Dump(o, withIds) : item + "\n"));
                    }
                }
                else
                {
                    text.Append(property.Name + " = " + value + "\n");
                }
            }
            return text.ToString();
        }

        [Test]
        public void Job1_RegisteredProperty_NotifiesAndKeepsValue_ValueFailingItsHookIsRefused()
        {
            var activity = new TestActivity();
            var changed = new List<string>();
            activity.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            activity.Tolerance = 2.5;
            Assert.That(changed, Is.EqualTo(new[] { "Tolerance" }));
            Assert.That(activity.Tolerance, Is.EqualTo(2.5));

            // -1 fails the positive-number hook. The value stays 2.5, no PropertyChanged is
            // raised, and the error is kept under "Tolerance".
            activity.Tolerance = -1;
            Assert.That(activity.Tolerance, Is.EqualTo(2.5));
            Assert.That(changed, Has.Count.EqualTo(1));
            Assert.That(activity.HasError, Is.True);
            Assert.That(activity.GetErrors("Tolerance").Cast<ValidationResult>().Select(r => r.Content),
                Is.EqualTo(new[] { "A positive number required." }));

            // A valid value clears the earlier error.
            activity.Tolerance = 3;
            Assert.That(activity.HasError, Is.False);
        }

        [Test]
        public void ValuesSetWhileInitializing_RaiseNothing_LaterChangesCoerceAndMarkTheJobDirty()
        {
            var job = new TestJob();
            var activity = new TestActivity();
            job.Activities.Add(activity);
            var changed = new List<string>();
            activity.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // Values set between BeginInit and EndInit raise no change and do not mark the job
            // dirty.
            activity.BeginInit();
            activity.Tolerance = 4;
            activity.EndInit();
            Assert.That((changed.Count, job.DirtyCount, activity.Tolerance), Is.EqualTo((0, 0, 4.0)));

            // The coercion adds the trailing backslash: "C:\w" becomes "C:\w\".
            activity.Workspace = @"C:\w";
            Assert.That(activity.Workspace, Is.EqualTo(@"C:\w\"));
            Assert.That(changed, Is.EqualTo(new[] { "Workspace" }));
            // A change on a child reaches the job as exactly one dirty notification.
            Assert.That(job.DirtyCount, Is.EqualTo(1));
        }

        [Test]
        public void ListItems_HaveTheListOwnerAsParent_UntilRemoved_AndApplyActionOnReachesThemAll()
        {
            var job = BuildJob();
            var group = (TestComposite)job.Activities[1];
            var inner = new TestActivity { Name = "Inner" };
            group.Activities.Add(inner);

            Assert.That(inner.GetRelationalParent<TestJob>(), Is.SameAs(job));
            Assert.That(inner.GetRelationalParent<TestComposite>(), Is.SameAs(group));
            var names = new List<string>();
            job.ApplyActionOn<TestActivity>(a => names.Add(a.Name));
            // TestJob derives from TestActivity, so the job itself is visited first. The walk goes
            // depth-first: Group1 comes before its child Inner.
            Assert.That(names, Is.EqualTo(new[] { "Job1", "Act1", "Group1", "Inner" }));

            group.Activities.Remove(inner);
            // Removing an item from the list clears its parent link.
            Assert.That(inner.Parent, Is.Null);
        }

        [Test]
        public void Change_IsUndoneAndRedoneByTheUndoService_NoUndoPropertyIsNotRecorded()
        {
            // The container is swapped so new objects find this undo service. It is restored in
            // finally so a failed assertion cannot leak it into other tests.
            var service = new UndoRedoService(Substitute.For<IJournalService>(), null);
            var container = Substitute.For<IContainerFacade>();
            container.TryResolve<IUndoRedoService>().Returns(service);
            var previous = ServiceContainer.Current;
            ServiceContainer.Current = container;
            try
            {
                var activity = new TestActivity();
                // Name is registered NoUndo, so renaming records nothing to undo.
                activity.Name = "Renamed";
                Assert.That(service.CanUndo(), Is.False);

                activity.Tolerance = 3;
                service.Undo();
                // Undo brings back the registered default of 1.0, and nothing is left to undo
                // after it.
                Assert.That(activity.Tolerance, Is.EqualTo(1.0));
                Assert.That(service.CanUndo(), Is.False);
                service.Redo();
                Assert.That(activity.Tolerance, Is.EqualTo(3.0));
            }
            finally
            {
                ServiceContainer.Current = previous;
            }
        }

        [Test]
        public void Job2_JobTree_WrittenToXmlAndReadBack_IsEqual()
        {
            var job = BuildJob();
            var service = new SerializationService();
            var stream = new MemoryStream();
            service.Serialize(job, stream, SerializationFormat.Xml);
            // The stream is rewound so reading starts at the first byte.
            stream.Position = 0;

            var read = (TestJob)service.Deserialize(stream, SerializationFormat.Xml);

            Assert.That(Dump(read), Is.EqualTo(Dump(job)));
            // Reading rebuilds the parent links of list items.
            Assert.That(read.Activities[0].Parent, Is.SameAs(read));
        }

        [Test]
        public void XmlReading_FillsTheListsTheObjectMade_CallsTheHooks_AndKeepsTheManagersLayout()
        {
            var stream = new MemoryStream();
            new SerializationService().Serialize(BuildJob(), stream, SerializationFormat.Xml);
            stream.Position = 0;
            var root = XDocument.Load(stream).Root;
            // The root element is named after the type and the UniqueID is written as a Guid.
            // Workspace is written in its coerced form.
            XNamespace ns = "http://www.galdalor.com/2010/ObservableModel";
            Assert.That(root.Name, Is.EqualTo(ns + "TestJob"));
            Assert.That(Guid.TryParse((string)root.Element(ns + "UniqueID"), out _), Is.True);
            Assert.That((string)root.Element(ns + "Workspace"), Is.EqualTo(@"C:\w\"));

            stream.Position = 0;
            var read = (TestJob)new SerializationService().Deserialize(stream, SerializationFormat.Xml);
            var activity = read.Activities[0];
            // OnDeserialized runs exactly once for each object read.
            Assert.That(activity.DeserializedCalls, Is.EqualTo(1));
            activity.Attachments.Add("b.txt");
            // Reading fills the collection the constructor created rather than replacing it, so
            // the constructor's handler still counts changes.
            Assert.That(activity.AttachmentChanges, Is.EqualTo(2), "the handler attached by the constructor saw the read item and the new one");
        }

        [Test]
        public void Job3_JobExportedToScript_IsReadBackByTheScriptEngine_IntoTheSameJob()
        {
            var job = BuildJob();
            var stream = new MemoryStream();
            new SerializationService().Serialize(job, stream, SerializationFormat.Script);

            // The Manager's import runs the script with the job bound as "this"; its engine binds
            // each "Name = new Type();" variable and names the object after it.
            var read = new TestJob { Name = "Job1" };
            var context = new JavaScriptExecutionContext();
            context.BindVariable("this", read);
            context.BindVariable("Act1", null);
            context.BindVariable("Group1", null);
            // The engine is given both types so "new TestActivity()" and "new TestComposite()" in
            // the script can be resolved.
            var engine = new JavaScriptExpression(null, null, null, new[] { typeof(TestActivity), typeof(TestComposite) });
            engine.Parse(Encoding.UTF8.GetString(stream.ToArray()));
            engine.Evaluate(context);
            foreach (var activity in read.Activities)
            {
                // Each activity takes the name of the script variable holding it, as the import
                // does.
                activity.Name = context.Variables.First(v => ReferenceEquals(v.Value, activity)).Key;
            }

            // UniqueIDs are left out of the comparison because the script creates new objects.
            Assert.That(Dump(read, false), Is.EqualTo(Dump(job, false)));
        }

        [Test]
        public void Script_WritesInTheImportsStatementForms_InTheObjectsOrder_LeavingOutEmptiedStatements()
        {
            var stream = new MemoryStream();
            new SerializationService().Serialize(BuildJob(), stream, SerializationFormat.Script);
            var script = Encoding.UTF8.GetString(stream.ToArray());

            // Workspace comes first because of the comparer, and Name statements are dropped. Each
            // Add follows its object's creation, and the final CRLF leaves an empty last element.
            Assert.That(script.Split("\r\n"), Is.EqualTo(new[]
            {
                "this.Workspace = \"C:\\\\w\\\\\";",
                "this.Tolerance = 2;",
                "Act1 = new TestActivity();",
                "this.Activities.Add(Act1);",
                "Act1.Workspace = \"\";",
                "Act1.Tolerance = 0.5;",
                "Act1.Attachments.Add(\"a.txt\");",
                "Group1 = new TestComposite();",
                "this.Activities.Add(Group1);",
                "Group1.Workspace = \"\";",
                "Group1.Tolerance = 1;",
                ""
            }));
        }
    }
}
