namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    #region Using Statements

    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    #endregion
    /// <summary>
    /// Custom Tool Bar Class for Setting : OverflowPanelBackGround property
    /// </summary>
    /// <seealso cref="System.Windows.Controls.ToolBar" />
    public class CustomToolbar : ToolBar
    {
        private Brush overflowPanelBackground;
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Get the Overflow Panel for a custom ToolBar Control during OnApplyTemplate()
            var _overflowPanel = this.GetTemplateChild("PART_ToolBarOverflowPanel") as ToolBarOverflowPanel;
            // The template may lack a part with this name or of this type; then the brush is not
            // applied at all.
            if (_overflowPanel != null)
            {
                // The brush is copied only while the template is applied, so a later change to
                // OverflowPanelBackground does not reach the panel until the template is applied
                // again.
                _overflowPanel.Background = this.OverflowPanelBackground;
            }
        }

        /// <summary>
        /// Brush that defines the overflowPanelBackground - ie. the stack of buttons that is displayed when the more option is selected in the toolbar.
        /// OverflowPanelBackground : Backdrop for the overflow button
        /// </summary>
        public Brush OverflowPanelBackground
        {
            get
            {
                return this.overflowPanelBackground;
            }

            set
            {
                this.overflowPanelBackground = value;
            }
        }
    }
}
