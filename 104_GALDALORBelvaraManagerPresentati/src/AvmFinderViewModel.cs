/*
 * Builds its list once from the application service, leaving out the supported names. The list is
 * shown through a CollectionViewSource whose filter reads FindText. Changing FindText refreshes
 * the view so the filter runs again over every item. SelectedApplication holds the user's pick.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
  /// <summary>
  /// Picker for installed programs that are not supported Belvara programs, filtered by a
  /// case-insensitive substring of the name.
  /// </summary>
  public class AvmFinderViewModel : ViewModelBase
  {
    private readonly ObservableCollection<Application> _applications;
    private readonly CollectionViewSource _applicationsViewSource = new CollectionViewSource();
    private string _findText;
    private Application _selectedApplication;

    public AvmFinderViewModel(IBelvaraApplicationService belvaraApplicationService, string findText)
    {
      this._applications = new ObservableCollection<Application>(belvaraApplicationService.Applications.Where<Application>((Func<Application, bool>) (x => !GALDALOR.Belvara.Manager.Model.ApplicationNames.SupportedBelvaraApplications.Contains(x.Name))));
      this._applicationsViewSource.Filter += new FilterEventHandler(this.FilterApplications);
      this._applicationsViewSource.Source = (object) this._applications;
      // FindText is set after the filter and source are wired, so a changed value refreshes a view
      // that already exists.
      this.FindText = findText;
    }

    public string FindText
    {
      get
      {
        return this._findText;
      }
      set
      {
        if (!this.SetValue<string>(ref this._findText, value, (System.Linq.Expressions.Expression<Func<string>>) (() => (string) this.FindText), PropertyChangedFlags.Default))
          return;
        // Refresh runs only when SetValue reports a change, so assigning the same text again does
        // nothing.
        this.Applications.Refresh();
      }
    }

    public ICollectionView Applications
    {
      get
      {
        return this._applicationsViewSource.View;
      }
    }

    public Application SelectedApplication
    {
      get
      {
        return this._selectedApplication;
      }
      set
      {
        this.SetValue<Application>(ref this._selectedApplication, value, (System.Linq.Expressions.Expression<Func<Application>>) (() => (Application) this.SelectedApplication), PropertyChangedFlags.Default);
      }
    }

    private void FilterApplications(object sender, FilterEventArgs e)
    {
      Application application = e.Item as Application;
      // Items that are not Applications keep the view's default acceptance.
      if (application == null)
        return;
      // A null FindText counts as empty, and an empty search matches every name at index 0; for
      // example "tool" matches "MyTOOLkit".
      e.Accepted = application.Name.IndexOf(this.FindText ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0;
    }
  }
}
