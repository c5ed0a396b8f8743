using System.Collections.Generic;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;

namespace ObservableModel.Tests
{
    // A job, composite and activity shaped like 045's Job / CompositeActivity / Activity (whose
    // files cannot compile yet without the rest of 045): properties registered the same ways,
    // 045's NumericalValidator as a validation hook, the name left out of the script as
    // Activity.Postprocess does.
    public class TestActivity : RelationalObject, IScriptableObject, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {
        /// <summary>
        /// Name is registered NoUndo, and CustomPropertySetterScript keeps it out of the script.
        /// </summary>
        public static readonly ObservableProperty<string> NameProperty =
            ObservableProperty.Register<TestActivity, string>(x => x.Name, string.Empty, PropertyMetadataOptions.NoUndo);

        /// <summary>
        /// The hook rejects a value that is not positive, for example -1, with "A positive number
        /// required."
        /// </summary>
        public static readonly ObservableProperty<double> ToleranceProperty =
            ObservableProperty.Register<TestActivity, double>(x => x.Tolerance, 1.0, PropertyMetadataOptions.None,
                (owner, value, args) => NumericalValidator.ValidatePositiveNumber(value, args));

        /// <summary>
        /// The coercion keeps an empty value empty and otherwise ensures one trailing backslash.
        /// "C:\w" becomes "C:\w\", and "C:\w\" is unchanged.
        /// </summary>
        public static readonly ObservableProperty<string> WorkspaceProperty =
            ObservableProperty.Register<TestActivity, string>(x => x.Workspace, string.Empty, PropertyMetadataOptions.None,
                null, null, null, (owner, value) => value == string.Empty || value.EndsWith("\\") ? value : value + "\\");

        private static readonly ObservableProperty<StringCollection> AttachmentsProperty =
            ObservableProperty.Register<TestActivity, StringCollection>(x => x.Attachments);

        /// <summary>
        /// Creating the collection inside BeginInit and EndInit raises no change. The handler
        /// counts every later change, including items added while reading.
        /// </summary>
        public TestActivity()
        {
            BeginInit();
            Attachments = new StringCollection();
            Attachments.CollectionChanged += (s, e) => AttachmentChanges++;
            EndInit();
        }

        public int AttachmentChanges;
        public int DeserializedCalls;

        public string Name
        {
            get { return GetValue<string>(); }
            set { SetValue(value); }
        }

        public double Tolerance
        {
            get { return GetValue(ToleranceProperty); }
            set { SetValue(ToleranceProperty, value); }
        }

        public string Workspace
        {
            get { return GetValue(WorkspaceProperty); }
            set { SetValue(WorkspaceProperty, value); }
        }

        public StringCollection Attachments
        {
            get { return GetValue(AttachmentsProperty); }
            set { SetValue(AttachmentsProperty, value); }
        }

        public string ScriptName
        {
            get { return Name; }
            set { Name = value; }
        }

        public void OnDeserializing()
        {
            IsCustomDeserializationOngoing = true;
        }

        public void OnDeserialized()
        {
            DeserializedCalls++;
        }

        /// <summary>
        /// Workspace gets key -1 and every other property 0, so ascending order puts Workspace
        /// first.
        /// </summary>
        public IComparer<ObservableProperty> GetPropertyComparer()
        {
            return DelegateComparer.Ascending<ObservableProperty>(p => p == WorkspaceProperty ? -1 : 0);
        }

        /// <summary>
        /// Returning an empty string drops the Name statement from the script.
        /// </summary>
        public string CustomPropertySetterScript(ObservableProperty observableProperty, string script)
        {
            return observableProperty == NameProperty ? string.Empty : script;
        }
    }

    public class TestComposite : TestActivity
    {
        private static readonly ObservableProperty<RelationalList<TestActivity>> ActivitiesProperty =
            ObservableProperty.Register<TestComposite, RelationalList<TestActivity>>(x => x.Activities);

        public TestComposite()
        {
            BeginInit();
            Activities = new RelationalList<TestActivity>();
            EndInit();
        }

        public RelationalList<TestActivity> Activities
        {
            get { return GetValue(ActivitiesProperty); }
            set { SetValue(ActivitiesProperty, value); }
        }
    }

    public class TestJob : TestComposite
    {
        public int DirtyCount;

        /// <summary>
        /// The base notification runs first, then each notification is counted once.
        /// </summary>
        protected override void NotifyModelDirty(RelationalObject sourceObject)
        {
            base.NotifyModelDirty(sourceObject);
            DirtyCount++;
        }
    }
}
