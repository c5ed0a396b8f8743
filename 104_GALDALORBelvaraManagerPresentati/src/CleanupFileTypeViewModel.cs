/*
 * Holds five check-box flags, one per file extension offered for cleanup, all checked by default.
 * Each read of CleanupFileTypes turns the checked flags into an array. Every flag raises a
 * property change through SetValue, so a bound view can show and toggle it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
  public class CleanupFileTypeViewModel : ViewModelBase
  {
    private bool _isCleanupBakChecked;
    private bool _isCleanupMntChecked;
    private bool _isCleanupMlgChecked;
    private bool _isCleanupModChecked;
    private bool _isCleanupMsgChecked;

    public CleanupFileTypeViewModel()
    {
      // Set through the properties rather than the fields, so change notifications fire even
      // during construction.
      this.IsCleanupBakChecked = true;
      this.IsCleanupMlgChecked = true;
      this.IsCleanupMntChecked = true;
      this.IsCleanupModChecked = true;
      this.IsCleanupMsgChecked = true;
    }
        
    public bool IsCleanupBakChecked
    {
      get
      {
        return this._isCleanupBakChecked;
      }
      set
      {
        this.SetValue<bool>(ref this._isCleanupBakChecked, value, (System.Linq.Expressions.Expression<Func<bool>>) (() => (bool) this.IsCleanupBakChecked), PropertyChangedFlags.Default);
      }
    }
    

    public bool IsCleanupMntChecked
    {
      get
      {
        return this._isCleanupMntChecked;
      }
      set
      {
        this.SetValue<bool>(ref this._isCleanupMntChecked, value, (System.Linq.Expressions.Expression<Func<bool>>) (() => (bool) this.IsCleanupMntChecked), PropertyChangedFlags.Default);
      }
    }

    public bool IsCleanupMlgChecked
    {
      get
      {
        return this._isCleanupMlgChecked;
      }
      set
      {
        this.SetValue<bool>(ref this._isCleanupMlgChecked, value, (System.Linq.Expressions.Expression<Func<bool>>) (() => (bool) this.IsCleanupMlgChecked), PropertyChangedFlags.Default);
      }
    }

    public bool IsCleanupModChecked
    {
      get
      {
        return this._isCleanupModChecked;
      }
      set
      {
        this.SetValue<bool>(ref this._isCleanupModChecked, value, (System.Linq.Expressions.Expression<Func<bool>>) (() => (bool) this.IsCleanupModChecked), PropertyChangedFlags.Default);
      }
    }

    public bool IsCleanupMsgChecked
    {
      get
      {
        return this._isCleanupMsgChecked;
      }
      set
      {
        this.SetValue<bool>(ref this._isCleanupMsgChecked, value, (System.Linq.Expressions.Expression<Func<bool>>) (() => (bool) this.IsCleanupMsgChecked), PropertyChangedFlags.Default);
      }
    }

    public string[] CleanupFileTypes
    {
      get
      {
        // Built afresh on every read in a fixed order (.bak, .mnt, .mlg, .mod, .msg), whatever
        // order the flags were toggled in.
        List<string> stringList = new List<string>();
        if (this.IsCleanupBakChecked)
          stringList.Add(".bak");
        if (this.IsCleanupMntChecked)
          stringList.Add(".mnt");
        if (this.IsCleanupMlgChecked)
          stringList.Add(".mlg");
        if (this.IsCleanupModChecked)
          stringList.Add(".mod");
        if (this.IsCleanupMsgChecked)
          stringList.Add(".msg");
        // Example: with only Bak and Msg checked the result is [".bak", ".msg"]; with none checked
        // it is an empty array, not null.
        return stringList.ToArray();
      }
    }
  }
}
