/*
 * Sets up the V connection tab for the inner corner's inner sheathing, with its caption from
 * Localization. Its default images come from the V Inner-Corner-Inner-Sheating folder under the
 * base name LConnectionTree_Tab2.
 */
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;


namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Not read by the tab itself.
        /// </summary>
        public bool IsModification { get; set; }

        public VInnerCornerInnerTab()
        {
            // The T connection tab and the L and V corner tabs all share this tag.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }
    }

    
}
