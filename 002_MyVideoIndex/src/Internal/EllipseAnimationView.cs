using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace AnimationViews
{
	/// <summary>
	/// Interaction logic for EllipseAnimationView.xaml.
	/// </summary>
	internal class EllipseAnimationView : UserControl, IComponentConnector
	{
		private readonly object animationState;

		/// <summary>
		/// FirstEllipse.
		/// </summary>
		internal object FirstEllipse;

		/// <summary>
		/// SecondEllipse.
		/// </summary>
		internal object SecondEllipse;

		/// <summary>
		/// ThirdEllipse.
		/// </summary>
		internal object ThirdEllipse;

		/// <summary>
		/// FourthEllipse.
		/// </summary>
		internal object FourthEllipse;

		/// <summary>
		/// FifthEllipse.
		/// </summary>
		internal object FifthEllipse;

		/// <summary>
		/// SixthEllipse.
		/// </summary>
		internal object SixthEllipse;

		/// <summary>
		/// SeventhEllipse.
		/// </summary>
		internal object SeventhEllipse;

		/// <summary>
		/// EighthEllipse.
		/// </summary>
		internal object EighthEllipse;

		/// <summary>
		/// NinthEllipse.
		/// </summary>
		internal object NinthEllipse;

		/// <summary>
		/// TenthEllipse.
		/// </summary>
		internal object TenthEllipse;

		/// <summary>
		/// EleventhEllipse.
		/// </summary>
		internal object EleventhEllipse;

		/// <functionsummary>This constructor initializes a new instance.</functionsummary>
		public EllipseAnimationView()
		{
		}

		private void StartAnimation()
		{
		}

		private void StopAnimation()
		{
		}

		private void OnTimerTick(object sender, EventArgs e)
		{
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
		}

		private void AnimateEllipse(System.Windows.Shapes.Ellipse ellipse, double start, double end, double delay)
		{
		}

		private void OnUnloaded(object sender, RoutedEventArgs e)
		{
		}

		private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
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
