/*
 * A user control that gathers every tool's option panels and shows only those the active tool asks
 * for. The constructor indexes each designer panel by its OptionPanels value, and SetPanels uses
 * that index to toggle visibility. The paint style buttons decide which of the blend, alpha or
 * depth panels is visible and raise PaintStyleChanged. The radius slider and text field mirror
 * each other, with the text as the source of the Radius value. Choosing a spawn entry raises
 * SpawnTypeChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Polyworks
{
    /// <summary>
    /// Displays the options available for each tool in the left pane.
    /// 
    /// When a tool is activated, the relevant options should be displayed,
    /// and irrelevant ones should be hidden.
    /// </summary>
    public partial class ToolOptions : UserControl
    {
        public ToolOptions()
        {
            // Must run first, because the panel fields assigned below are created inside
            // InitializeComponent and are null until then.
            InitializeComponent();

            // Each slot's index is the enum value cast to int, so SetPanels can turn loop index i
            // back into (OptionPanels)i; any slot left unfilled would make SetPanels dereference
            // null.
            optionPanels[(int) OptionPanels.Radius] = RadiusPanel;
            optionPanels[(int) OptionPanels.Opacity] = OpacityPanel;
            optionPanels[(int)OptionPanels.Alpha] = AlphaPanel;
            optionPanels[(int)OptionPanels.BlendMode] = BlendModePanel;
            optionPanels[(int)OptionPanels.BrushMode] = BrushModePanel;
            optionPanels[(int)OptionPanels.Bucket] = BucketPanel;
            optionPanels[(int)OptionPanels.Depth] = DepthPanel;
            optionPanels[(int)OptionPanels.Select] = SelectionPanel;
            optionPanels[(int)OptionPanels.PolyType] = PolyTypePanel;
            optionPanels[(int)OptionPanels.Scenery] = SceneryPanel;
            optionPanels[(int)OptionPanels.Waypoints] = WaypointsPanel;
            optionPanels[(int)OptionPanels.Objects] = ObjectsPanel;
            optionPanels[(int)OptionPanels.PaintStyle] = PaintStylePanel;
        }

        /// <summary>
        /// Sets which option panels are shown.
        /// </summary>
        /// <param name="optPanels">Enumeration of panels to show.</param>
        public void SetPanels(IList<OptionPanels> optPanels)
        {
            // Every panel gets an explicit Visible value, so panels from the previous tool are
            // hidden; a null list hides all of them.
            for (int i = 0; i < optionPanels.Length; i++)
            {
                if (optPanels != null)
                {
                    if (optPanels.Contains((OptionPanels)i))
                        optionPanels[i].Visible = true;
                    else
                        optionPanels[i].Visible = false;
                }
                else
                    optionPanels[i].Visible = false;
            }

            // This second pass overrides the first: with PaintStyle requested, the panel for the
            // checked style is shown even if the list omits it. For example, {Radius, PaintStyle}
            // with paintColour checked ends with Radius, PaintStyle and BlendMode visible.
            if (optPanels != null)
            {
                if (optPanels.Contains(OptionPanels.PaintStyle))
                {
                    if (paintColour.Checked)
                        BlendModePanel.Show();
                    else if (paintAlpha.Checked)
                        AlphaPanel.Show();
                    else if (paintDepth.Checked)
                        DepthPanel.Show();
                }
            }
        }

        /// <summary>
        /// One slot per OptionPanels value, filled by the constructor.
        /// </summary>
        private Panel[] optionPanels = new Panel[(int)OptionPanels.NumPanels];

        public event OptionChanged<PaintType> PaintStyleChanged;

        /// <summary>
        /// All three buttons share this handler, so one switch runs it for both the cleared and the
        /// newly checked button; each run reads the current Checked states rather than the sender.
        /// </summary>
        private void paintStyle_CheckedChanged(object sender, EventArgs e)
        {
            if (paintColour.Checked)
            {
                BlendModePanel.Show();
                AlphaPanel.Hide();
                DepthPanel.Hide();
                PaintStyleChanged(PaintType.Colour);
            }
            else if (paintAlpha.Checked)
            {
                AlphaPanel.Show();
                BlendModePanel.Hide();
                DepthPanel.Hide();
                PaintStyleChanged(PaintType.Alpha);
            }
            else if (paintDepth.Checked)
            {
                DepthPanel.Show();
                AlphaPanel.Hide();
                BlendModePanel.Hide();
                PaintStyleChanged(PaintType.Depth);
            }
        }

        public event OptionChanged<int> RadiusChanged;
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        void OnRadiusChanged(int radius)
        {
            if (RadiusChanged != null)
                RadiusChanged(radius);
        }
        /// <summary>
        /// Runs once the field loses focus and passes validation, copying the parsed radius to the
        /// slider and notifying listeners. For example, text "12.7" gives Radius 12, so the slider
        /// and the event both get 12. TrackBar.Value throws outside 4..100, so this relies on
        /// Radius staying in that range.
        /// </summary>
        private void radiusInput_Validated(object sender, EventArgs e)
        {
            radiusSlider.Value = Radius;
            OnRadiusChanged(Radius);
        }
        private void radiusInput_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only the text is updated; RadiusChanged is raised from radiusInput_Validated, not here.
        /// </summary>
        private void radiusSlider_Scroll(object sender, EventArgs e)
        {
            radiusInput.Text = radiusSlider.Value.ToString();
        }

        /// <summary>
        /// Radius of the chosen draw function in modes that support it.
        /// </summary>
        public int Radius
        {
            get
            {
                // An empty field reads as the minimum, 4 with the designer settings.
                if (radiusInput.Text.Length <= 0)
                    return radiusInput.Min;
                // The field lets decimals through, so its whole part is the radius.
                return (int)radiusInput.FloatValue;
            }
            // The slider is set before the text, so a value outside 4..100 throws before the field
            // changes; this setter does not raise RadiusChanged.
            set
            {
                radiusSlider.Value = value;
                radiusInput.Text = value.ToString();
            }
        }

        private void fillCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void opacityInput_TextChanged(object sender, EventArgs e)
        {

        }

        private void opacitySlider_Scroll(object sender, EventArgs e)
        {

        }

        private void brushSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void blendSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void polySelect_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void elementSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void levelSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void rotateCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void scaleCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void depthInput_TextChanged(object sender, EventArgs e)
        {

        }

        private void depthSlider_Scroll(object sender, EventArgs e)
        {

        }

        private void alphaInput_TextChanged(object sender, EventArgs e)
        {

        }

        private void alphaSlider_Scroll(object sender, EventArgs e)
        {

        }

        private void spawnOption_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void colliderOption_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gostekOption_CheckedChanged(object sender, EventArgs e)
        {

        }

        public event OptionChanged<SpawnType> SpawnTypeChanged;
        /// <summary>
        /// The selected index is cast straight to SpawnType, so the item order in spawnSelect must
        /// match the enum order.
        /// </summary>
        private void spawnSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SpawnTypeChanged != null)
                SpawnTypeChanged((SpawnType)spawnSelect.SelectedIndex);
        }

        private void sizeInput_TextChanged(object sender, EventArgs e)
        {

        }

        private void sizeSlider_Scroll(object sender, EventArgs e)
        {

        }
    }
}
