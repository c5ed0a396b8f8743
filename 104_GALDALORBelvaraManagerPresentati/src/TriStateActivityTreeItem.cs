/*
 * Tree node that wraps one activity with a three-state check box: true, false, or null for mixed
 * children. The constructor builds child nodes recursively from a composite's activities. A node
 * whose activity is inactive is disabled and ignores all check changes. Setting IsChecked pushes a
 * definite value down to enabled descendants, derives each composite's own state from its
 * children, and then recomputes the ancestors one level at a time.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Windows.Media;

    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model;
    using GALDALOR.Belvara.Manager.Model.Activities;
    using GALDALOR.Belvara.Manager.Presentation.Core;

    public class TriStateActivityTreeItem : ViewModelBase
    {
        private readonly Activity _activity;
        private readonly TriStateActivityTreeItem _parent;
        private readonly IList<TriStateActivityTreeItem> _children = new List<TriStateActivityTreeItem>();

        private bool? _isChecked = false;

        private bool _isEnabled = true;

        private bool _isExpanded = true;
        public TriStateActivityTreeItem(TriStateActivityTreeItem parent, Activity activity)
        {
            _parent = parent;
            _activity = activity; 
            // A disabled node keeps its initial unchecked state for as long as it stays disabled,
            // because SetIsChecked returns early for it.
            _isEnabled = activity.IsActive;
            var compositeActivity = _activity as CompositeActivity;
            if (compositeActivity != null)
            {
                foreach (var subActivity in compositeActivity.Activities)
                {
                    this.Children.Add(new TriStateActivityTreeItem(this, subActivity));
                }
            }
        }

        public Activity Activity
        {
            get { return _activity; }
        }

        public TriStateActivityTreeItem Parent
        {
            get { return _parent; }
        }

        public IList<TriStateActivityTreeItem> Children
        {
            get { return _children; }
        }

        public bool? IsChecked
        {
            get { return _isChecked; }
            set { SetIsChecked(value, updateChildren: true, updateParent: true); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { SetValue(ref _isExpanded, value, () => IsExpanded); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { SetValue(ref _isEnabled, value, () => IsEnabled); }
        }

        public ImageSource Icon
        {
            get
            {
                ImageSource icon = null;
                // Type checks run in this order, CompositeActivity first. An activity matching
                // none of them gets a null icon.
                if (_activity is CompositeActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.Manager);
                }
                else if (_activity is GeneralActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.Xbin);
                }
                else if (_activity is JsImportActivity)
                {
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon(BelvaraApplication.XJint);
                }
                else if (_activity is BelvaraActivity)
                {
                    var appName = ((BelvaraActivity) _activity).ApplicationName;
                    // Enum.Parse throws if the application name is not a BelvaraApplication member.
                    icon = BelvaraIconProvider.GetBelvaraApplicationIcon((BelvaraApplication)Enum.Parse(typeof(BelvaraApplication), appName));
                }

                return icon;
            }
        }

        /// <summary>
        /// A leaf takes the value as given. A composite passes a non-null value to its children
        /// with parent updates turned off, since it recomputes its own state right afterwards from
        /// what the children now hold. So if one of two children is disabled and unchecked,
        /// checking the parent leaves it null. A null value leaves the children alone and only
        /// recomputes.
        /// </summary>
        private void SetIsChecked(bool? value, bool updateChildren, bool updateParent)
        {
            if (!_isEnabled)
            {
                return;
            }

            if (Children.Count == 0)
            {
                _isChecked = value;
            }
            else
            {
                if (updateChildren && value.HasValue)
                {
                    foreach (var child in Children)
                    {
                        child.SetIsChecked(value, updateChildren: true, updateParent: false);
                    }
                }
                _isChecked = GetSuggestedState();
            }

            // Walks upward: each ancestor recomputes its state from its children and raises a
            // notification, stopping at the root or at a disabled ancestor.
            if (updateParent && Parent != null)
            {
                Parent.VerifyCheckState();
            }
            
            RaisePropertyChanged(() => IsChecked);
        }


        private void VerifyCheckState()
        {
            this.SetIsChecked(GetSuggestedState(), updateChildren: false, updateParent: true);
        }

        /// <summary>
        /// Returns the state the children share, or null as soon as any two differ. With no
        /// children it returns null.
        /// </summary>
        private bool? GetSuggestedState()
        {
            bool? suggestedValue = null;
            for (int i = 0; i < Children.Count; i++)
            {
                bool? current = Children[i].IsChecked;
                if (i == 0)
                {
                    suggestedValue = current;
                }
                else if (suggestedValue != current)
                {
                    suggestedValue = null;
                    break;
                }
            }
            return suggestedValue;
        }
    }
}
