using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

// MyVideoIndex
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;

using NLog;
using Commands;

namespace MyVideoIndex.ViewModel
{
  #region Event Args
  public class StatusBarTextEventArgs : EventArgs
  {
    public StatusBarTextEventArgs(string newStatusBarText)
    {
      NewStatusBarText = newStatusBarText;
    }

    public StatusBarTextEventArgs(string newStatusBarText, System.Windows.Media.SolidColorBrush forground, System.Windows.FontWeight fontWeight, int showLengthInMilliseconds = -1)
    {
      NewStatusBarText = newStatusBarText;
      ShowLengthInMilliseconds = showLengthInMilliseconds;
      Forground = forground;
      FontWeight = fontWeight;
    }

    public string NewStatusBarText { get; private set; }

    public int ShowLengthInMilliseconds { get; private set; }

    public System.Windows.Media.SolidColorBrush Forground { get; private set; }
    public System.Windows.FontWeight FontWeight { get; private set; }
  }

  #endregion  // Event Args

  #region Public objects and methods

  public class OrderID
  {
    /// <summary>
    ///   Order column ID for DataGrids
    /// </summary>
    public int ID { get; set; }
  }

  #endregion  // Public objects and methods

  #region ViewModel_Base

  public class ViewModel_Base<T> : ObservableObject_Base
  {
    #region Private Fields

    private readonly string bulletPNG;

    private readonly string tabHeaderPath;

    private readonly string[] tabHeaderContent;

    private readonly T view;

    private RelayCommand _CloseWorkspaceCommand;

    private string _StatusBarText;

    private EventHandler _RequestCloseWorkspace;

    private bool _IsBusy;

    #endregion  // Private Fields

    #region Constructors
    /// <summary>
    ///   class Constructor
    /// </summary>
    /// <param name="view"> </param>
    protected ViewModel_Base(T view)
    {
      this.view = view;
    }

    /// <summary>
    ///   class Constructor
    /// </summary>
    protected ViewModel_Base(T view, string bulletPNG, string tabHeaderPath)
    {
      this.bulletPNG = bulletPNG;
      this.tabHeaderPath = tabHeaderPath;
      this.view = view;
    }

    /// <summary>
    ///   class Constructor
    /// </summary>
    protected ViewModel_Base(T view, string tabHeaderPath, string bulletPNG, string[] tabHeaderContent)
    {
      this.tabHeaderPath = tabHeaderPath;
      this.bulletPNG = bulletPNG;
      this.tabHeaderContent = tabHeaderContent;
      this.view = view;
    }

    #endregion  // Constructors

    #region Public Properties

    /// <summary>
    ///   Reference of this ViewModel to the View class
    /// </summary>
    public T ViewModel_RefTo_View
    {
      get
      {
        return view;
      }
    }

    /// <summary>
    ///   Gets the table header path.
    /// </summary>
    /// <value> The table header path. </value>
    ///
    public string TabHeaderPath
    {
      get
      {
        return tabHeaderPath;
      }
    }

    public string BulletPNG
    {
      get
      {
        return bulletPNG;
      }
    }


    public string[] TabHeaderContent
    {
      get
      {
        return tabHeaderContent;
      }
    }

    public virtual string DisplayName { get; set; }

    #endregion  // PublicProperties

    #region Protected Events

    protected event EventHandler RequestCloseWorkspace
    {
      add
      {
        _RequestCloseWorkspace += value;
      }
      remove
      {
        _RequestCloseWorkspace -= value;
      }
    }

    #endregion  // Events

    #region Protected Commands

    private void CloseWorkspace(object obj)
    {
      var handler = this._RequestCloseWorkspace;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    public ICommand CloseWorkspace_Command
    {
      get
      {
        if (this._CloseWorkspaceCommand == null)
        {
          this._CloseWorkspaceCommand = new RelayCommand(this.CloseWorkspace);
        }

        return this._CloseWorkspaceCommand;
      }
    }

    #endregion  // Commands

    #region Interface properties

    public bool IsBusy
    {
      get
      {
        return _IsBusy;
      }

      set
      {
        RaisePropertyChanging("IsBusy");
        this._IsBusy = value;
        RaisePropertyChanged();
      }
    }

    #endregion

    #region Event Methods

    /// <summary>
    ///   Disposes the specified object.
    /// </summary>
    protected void Dispose()
    {
      this.OnDispose();
    }

    /// <summary>
    ///   Called when [dispose].
    /// </summary>
    protected virtual void OnDispose()
    {
    }

    #endregion  // Event Methods
  }

  #endregion // ViewModelBase
}
