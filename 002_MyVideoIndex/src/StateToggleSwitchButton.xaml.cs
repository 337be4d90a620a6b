using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
	/// <summary>
	/// Interaction logic for StateToggleSwitchButton.xaml
	/// </summary>
	public class StateToggleSwitchButton : ToggleButton, IComponentConnector
	{
		public static DependencyProperty CommandOneProperty = DependencyProperty.Register("CommandOne", typeof(ICommand), typeof(StateToggleSwitchButton), new PropertyMetadata(null));

		public static DependencyProperty UncheckedImageProperty = DependencyProperty.Register("UncheckedImage", typeof(string), typeof(StateToggleSwitchButton), new PropertyMetadata(null));

		public static DependencyProperty CheckedImageProperty = DependencyProperty.Register("CheckedImage", typeof(string), typeof(StateToggleSwitchButton), new PropertyMetadata(null));

		public static DependencyProperty ToolTipLabelProperty = DependencyProperty.Register("ToolTipLabel", typeof(string), typeof(StateToggleSwitchButton), new PropertyMetadata(null));
		
		public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register("ImageWidth", typeof(double), typeof(StateToggleSwitchButton), new FrameworkPropertyMetadata());

		public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(double), typeof(StateToggleSwitchButton), new FrameworkPropertyMetadata());

		public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty = DependencyProperty.Register("ToolTipServiceIsEnabledYN", typeof(bool), typeof(StateToggleSwitchButton), new FrameworkPropertyMetadata());

		/// <functionsummary>This constructor initializes a new instance.</functionsummary>
		public StateToggleSwitchButton()
		{
			InitializeComponent();
		}

		/// <summary>
		/// CommandOne.
		/// </summary>
		public ICommand CommandOne
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// UncheckedImage.
		/// </summary>
		public string UncheckedImage
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// CheckedImage.
		/// </summary>
		public string CheckedImage
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// ToolTipLabel.
		/// </summary>
		public string ToolTipLabel
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// ImageWidth.
		/// </summary>
		public double ImageWidth
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		/// <summary>
		/// ImageHeight.
		/// </summary>
		public double ImageHeight
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		/// <summary>
		/// ToolTipServiceIsEnabledYN.
		/// </summary>
		public bool ToolTipServiceIsEnabledYN
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <functionsummary>This function is static constructor.</functionsummary>
		static StateToggleSwitchButton()
		{
		}

		/// <functionsummary>This function initializes component.</functionsummary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
		}

		/// <functionsummary>This function is Connect.</functionsummary>
		[DebuggerNonUserCode]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
		}
	}
}
