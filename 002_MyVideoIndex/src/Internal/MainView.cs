using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ControlViews
{
	/// <summary>
	/// Interaction logic for MainView.xaml.
	/// </summary>
	internal class MainView : UserControl, IComponentConnector
	{

		/// <functionsummary>This constructor initializes a new instance.</functionsummary>
		internal MainView()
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
