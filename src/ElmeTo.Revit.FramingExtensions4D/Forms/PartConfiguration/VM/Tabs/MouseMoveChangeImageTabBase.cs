/*
 * Gives a tab a 2D image (TabInnerImage) and a 3D image (TabOutterImage) that follow the mouse.
 * Each subclass sets BaseImagePath and BaseImageName, then calls SetDefaultImages. After that,
 * MouseEnterCommand swaps in the images named by the hovered UiGroupCaption, and MouseLeaveCommand
 * restores the defaults. Every path passes through GetBaseImagePath, which reads GLOBAL_STATE on
 * each call, so the folder matches the host type and tool at the moment an image is set.
 */
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Wpf.Extensions.Base;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
{
    private ICommand _mouseEnterCommand;
    private ICommand _mouseLeaveCommand;

    public int SelectedTypeTabIndex { get; set; }

    /// <summary>
    /// Both fields start empty and are read on every image change, so subclasses fill them before
    /// calling SetDefaultImages.
    /// </summary>
    public string BaseImagePath = "";
    public string BaseImageName = "";

    public MouseMoveChangeImageTabBase() : base(null, null)
    {
    }

    public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
    {
    }

    /// <summary>
    /// For CNC_Mark_Tab this yields CNC_Mark_Tab_3D.png and CNC_Mark_Tab_2D.png in the folder that
    /// GetBaseImagePath resolves.
    /// </summary>
    public void SetDefaultImages()
    {
        SetSecondaryImage("");
        SetPrimaryImage("");
    }

    /// <summary>
    /// A null or blank parameter gives the plain 3D image; any other value is added as a suffix, so
    /// "A" with CNC_Mark_Tab gives CNC_Mark_Tab_3D_A.png.
    /// </summary>
    private void SetSecondaryImage(string parameter)
    {
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
        }
        else
        {
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }
    }

    private string GetBaseImagePath()
    {
        // This is the prefix searched for in BaseImagePath; paths under NonSheathingParts switch
        // it to that folder's Images prefix, and Replace leaves a path without the prefix
        // unchanged.
        string oldPath =
            "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
        if (BaseImagePath.Contains("NonSheathingParts"))
        {
            oldPath =
                "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
            // On a non-wood host, a steel tool picks ImagesFloorMetal and any other tool picks
            // ImagesFloorWood; on a wood host, only a steel tool changes the folder, to ImagesM.
            if (GLOBAL_STATE.FRAME_HOST_TYPE != global_types.FRAME_HOST_TYPE.WOOD)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(oldPath,
                        "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                }
                else
                {
                    return BaseImagePath.Replace(oldPath,
                        "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
            }
            else if (GLOBAL_STATE.IsSteelTool())
            {
                return BaseImagePath.Replace(oldPath,
                    "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
            }
        }
        else
        {
            // Same choice for the shared Images prefix: for example, Resources\Images\Tabs\CNC\ on
            // a non-wood host with a steel tool becomes Resources\ImagesFloorMetal\Tabs\CNC\.
            if (GLOBAL_STATE.FRAME_HOST_TYPE != global_types.FRAME_HOST_TYPE.WOOD)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(oldPath,
                        "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                }
                else
                {
                    return BaseImagePath.Replace(oldPath,
                        "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
            }
            else if (GLOBAL_STATE.IsSteelTool())
            {
                return BaseImagePath.Replace(oldPath,
                    "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            }
        }

        // Reached on a wood host without the steel tool, so the path is used exactly as set.
        return BaseImagePath;
    }

    /// <summary>
    /// Same rule as SetSecondaryImage, but with _2D: "B" gives CNC_Mark_Tab_2D_B.png, and a blank
    /// value gives CNC_Mark_Tab_2D.png.
    /// </summary>
    private void SetPrimaryImage(string parameter)
    {
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
        }
        else
        {
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }
    }

    /// <summary>
    /// Created on first read and then cached; the setter can replace it, and XmlIgnore keeps both
    /// commands out of XML serialization.
    /// </summary>
    [XmlIgnore]
    public ICommand MouseEnterCommand
    {
        get
        {
            if (_mouseEnterCommand == null)
            {
                _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
            }

            return _mouseEnterCommand;
        }
        set { _mouseEnterCommand = value; }
    }

    [XmlIgnore]
    public ICommand MouseLeaveCommand
    {
        get
        {
            if (_mouseLeaveCommand == null)
            {
                _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
            }

            return _mouseLeaveCommand;
        }
        set { _mouseLeaveCommand = value; }
    }

    /// <summary>
    /// Anything other than a UiGroupCaption, null included, leaves the images as they are.
    /// DisplayImage drives the 2D image and DisplayImageSecondary the 3D image, and each falls back
    /// to its default when blank.
    /// </summary>
    private void MouseEnter(object param)
    {
        // Exceptions are swallowed; if one is thrown after the 2D image is set, the 3D image keeps
        // its earlier value.
        try
        {
            if (param != null)
            {
                if (param is UiGroupCaption control)
                {
                    if (!string.IsNullOrWhiteSpace(control.DisplayImage))
                    {
                        SetPrimaryImage(control.DisplayImage);
                    }
                    else
                    {
                        SetPrimaryImage("");
                    }

                    if (!string.IsNullOrWhiteSpace(control.DisplayImageSecondary))
                    {
                        SetSecondaryImage(control.DisplayImageSecondary);
                    }
                    else
                    {
                        SetSecondaryImage("");
                    }
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Ignores its parameter and restores both default images.
    /// </summary>
    private void MouseLeave(object param)
    {
        SetDefaultImages();
    }
}
