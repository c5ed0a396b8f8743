// Members of Activity that this version's files call and no file of it holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Commons.ObservableModel;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity
    {
        // The property hooks the registrations in Activity.ObservableProperties name, handing over to the instance members.
        private static void ValidateNameProperty(Activity owner, string value, ValidationArgs args)
        {
            owner.ValidateName(value, args);
        }

        private static void OnNameChanged(Activity owner, ObservablePropertyChangedEventArgs e)
        {
            owner.OnNameChanged((string)e.OldValue, (string)e.NewValue);
        }

        private static void OnWorkspaceChanged(Activity owner, ObservablePropertyChangedEventArgs e)
        {
            owner.OnWorkspaceChanged((string)e.OldValue, (string)e.NewValue);
        }

        private static void OnDescriptionChanged(Activity owner, ObservablePropertyChangedEventArgs e)
        {
            owner.Internal_RefreshView();
        }

        private static void OnIsActiveChanged(Activity owner, ObservablePropertyChangedEventArgs e)
        {
            owner.OnIsActiveChanged();
        }

        protected static void ValidateFileExtension(string value, string extension, ValidationArgs args)
        {
            ValidateFileExtension(value, new[] { extension }, args);
        }

        /// <summary>True when the value is the property's committed value, so it needs no new validation.</summary>
        protected static bool NoNeedToValidate<TProperty>(Activity owner, ObservableProperty<TProperty> property, TProperty value)
        {
            return Internal_IsPropertyValueUnchanged(owner, property, value);
        }

        /// <summary>The selector applied to this activity and to every activity under it, depth first.</summary>
        public IList<T> GetAllActivityProperties<T>(Func<Activity, T> selector)
        {
            var result = Internal_RetrieveActivityProperties(selector);
            if (this is CompositeActivity composite)
            {
                foreach (var child in composite.Activities)
                {
                    foreach (var item in child.GetAllActivityProperties(selector))
                    {
                        result.Add(item);
                    }
                }
            }
            return result;
        }
    }
}
