/*
 * Base types for the ViewModels. ViewModel_Base gives each instance a Guid identity and a one-time
 * first-load hook, and it keeps the connected view; SetView attaches the view and can set its
 * DataContext, and DestroyView undoes both. ViewModel_Base<T> adds a typed view accessor, tab
 * header data, a busy flag and a close command that raises RequestCloseWorkspace for whoever hosts
 * the workspace. StatusBarTextEventArgs carries status bar text, colour, weight and display time.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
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

    /// <summary>
    /// A ShowLengthInMilliseconds of -1 is the default when no length is given; the one-argument
    /// constructor leaves it at 0 and the brush null.
    /// </summary>
    public StatusBarTextEventArgs(string newStatusBarText, System.Windows.Media.SolidColorBrush forground, System.Windows.FontWeight fontWeight, int showLengthInMilliseconds = -1)
    {
      NewStatusBarText = newStatusBarText;
      ShowLengthInMilliseconds = showLengthInMilliseconds;
      Forground = forground;
      FontWeight = fontWeight;
    }

    /// <summary>
    /// The colour text is parsed by BrushConverter, for example "Red" or "#FF0000", and the text
    /// gets normal font weight.
    /// </summary>
    public StatusBarTextEventArgs(string newStatusBarText, string forgroundColor, int showLengthInMilliseconds = -1)
      : this(newStatusBarText, (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(forgroundColor), System.Windows.FontWeights.Normal, showLengthInMilliseconds)
    {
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

  public class ViewModel_Base : ObservableObject_Base
  {
    #region Private Fields

    /// <summary>
    /// Created once per instance and never changed, so two ViewModels can always be told apart.
    /// </summary>
    private readonly Guid _Id = Guid.NewGuid();

    private bool _IsFirstlyNeedToBeExecuted = true;

    private object _ConnectedView;

    #endregion  // Private Fields

    #region Public Properties

    /// <summary>
    ///   Identity of this ViewModel (a workspace tab shows one ViewModel once)
    /// </summary>
    public Guid Id
    {
      get
      {
        return _Id;
      }
    }

    public bool IsFirstlyNeedToBeExecuted
    {
      get
      {
        return _IsFirstlyNeedToBeExecuted;
      }

      set
      {
        this._IsFirstlyNeedToBeExecuted = value;
        RaisePropertyChanged();
      }
    }

    protected object ConnectedView
    {
      get
      {
        return _ConnectedView;
      }
    }

    public UserControl MenuCommandsSection { get; set; }

    #endregion  // PublicProperties

    #region Public Methods

    /// <summary>
    /// The flag is cleared before firstlyAction runs, so a nested call made from inside
    /// firstlyAction does not run it a second time; postAction runs on every call.
    /// </summary>
    public void LoadIsFirstlyNeedToBeExecuted(Action<ViewModel_Base> firstlyAction, Action<ViewModel_Base> postAction)
    {
      if (this.IsFirstlyNeedToBeExecuted)
      {
        this.IsFirstlyNeedToBeExecuted = false;
        if (firstlyAction != null) firstlyAction(this);
      }

      if (postAction != null) postAction(this);
    }

    public static void ExecuteViewModePostExtraActions(ViewModel_Base viewModel)
    {
      viewModel.OnViewModePostExtraActions();
    }

    protected virtual void OnViewModePostExtraActions()
    {
    }

    public static void SetView(ViewModel_Base viewModel, object view, bool setDataContext)
    {
      // The view is stored even when it is not a FrameworkElement; only the DataContext step needs
      // one.
      viewModel._ConnectedView = view;
      FrameworkElement element = view as FrameworkElement;
      if (setDataContext && element != null) element.DataContext = viewModel;
    }

    public static void DestroyView(ViewModel_Base viewModel)
    {
      FrameworkElement element = viewModel._ConnectedView as FrameworkElement;
      // The DataContext is cleared only while it still points at this ViewModel, so a view already
      // bound to another ViewModel keeps its binding.
      if (element != null && element.DataContext == viewModel) element.DataContext = null;
      viewModel._ConnectedView = null;
    }

    #endregion  // Public Methods
  }

  public class ViewModel_Base<T> : ViewModel_Base
  {
    #region Private Fields

    /// <summary>
    /// Stays null when a constructor without these arguments is used.
    /// </summary>
    private readonly string bulletPNG;

    private readonly string tabHeaderPath;

    private readonly string[] tabHeaderContent;

    private RelayCommand _CloseWorkspaceCommand;

    private string _StatusBarText;

    private EventHandler _RequestCloseWorkspace;

    private bool _IsBusy;

    #endregion  // Private Fields

    #region Constructors
    /// <summary>
    ///   class Constructor, the View is connected later (SetView)
    /// </summary>
    protected ViewModel_Base()
    {
    }

    /// <summary>
    ///   class Constructor
    /// </summary>
    /// <param name="view"> </param>
    protected ViewModel_Base(T view)
    {
      // Constructors connect the view but do not set its DataContext; a caller that wants that
      // calls SetView with true.
      SetView(this, view, false);
    }

    /// <summary>
    ///   class Constructor
    /// </summary>
    protected ViewModel_Base(T view, string bulletPNG, string tabHeaderPath)
    {
      this.bulletPNG = bulletPNG;
      this.tabHeaderPath = tabHeaderPath;
      SetView(this, view, false);
    }

    /// <summary>
    ///   class Constructor
    /// </summary>
    protected ViewModel_Base(T view, string tabHeaderPath, string bulletPNG, string[] tabHeaderContent)
    {
      this.tabHeaderPath = tabHeaderPath;
      this.bulletPNG = bulletPNG;
      this.tabHeaderContent = tabHeaderContent;
      SetView(this, view, false);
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
        return GetView();
      }
    }

    protected T _view
    {
      get
      {
        return GetView();
      }
    }

    public UserControl OperationalSection
    {
      get
      {
        return this.ConnectedView as UserControl;
      }
    }

    public string ViewPageCaption
    {
      get
      {
        // Returns the same text as DisplayName, so overriding DisplayName changes the caption too.
        return this.DisplayName;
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

    #region Public Methods

    public T GetView()
    {
      // Returns default(T), which is null for reference types, when no view is connected or the
      // view is not a T.
      return this.ConnectedView is T ? (T)this.ConnectedView : default(T);
    }

    #endregion  // Public Methods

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
      // Copies the handler to a local first, so an unsubscribe between the null check and the call
      // cannot leave it null.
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
          // Created on first access and reused after that, so bindings always receive the same
          // command instance.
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
        // Observers are told about the change before and after the field is written.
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
      // Subclasses put their clean-up in OnDispose; this method only forwards to it.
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
