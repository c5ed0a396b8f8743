/*
 * A bindable item with a name and two independent flags, checked and complemented. It raises
 * change notifications for each flag and for State, which packs both flags into one number.
 */
using System.ComponentModel;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;

public class CheckableItem : INotifyPropertyChanged
{
    private bool _isChecked;
    private bool _isComplemented;

    public CheckableItem(string name, bool isChecked = false)
    {
        Name = name;
        _isChecked = isChecked;
    }

    public string Name { get; }
    public bool IsChecked
    {
        get => _isChecked;
        set
        {
            if (_isChecked != value)
            {
                _isChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }
    }

    public bool Complemented
    {
        get => _isComplemented;
        set
        {
            if (_isComplemented != value)
            {
                _isComplemented = value;
                RaisePropertyChanged("Complemented");
            }
        }
    }

    /// <summary>
    /// Encodes the flags as 0 to 3: checked adds 1 and complemented adds 2, so both set gives 3.
    /// </summary>
    public int State => (IsChecked ? 1 : 0) + (Complemented ? 2 : 0);

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// State is raised after every flag change because it depends on both flags.
    /// </summary>
    private void RaisePropertyChanged(string propName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("State"));
    }
}
