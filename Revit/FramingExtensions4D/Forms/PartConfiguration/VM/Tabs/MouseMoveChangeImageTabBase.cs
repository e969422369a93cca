/*
 * Base for configuration tabs whose pictures change while the mouse is over a caption. A subclass
 * sets BaseImagePath and BaseImageName and then calls SetDefaultImages. The inner (2D) and outer
 * (3D) image paths are built from those two fields plus a suffix, after GetBaseImagePath may swap
 * the resources root according to GLOBAL_STATE. MouseEnterCommand switches to images named by the
 * hovered caption, and MouseLeaveCommand restores the defaults.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using WelleZa.Wpf.Extensions.Base;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Xml.Serialization;
using System.Windows.Input;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Created on first use by the command getters below and reused on later calls.
        /// </summary>
        ICommand _mouseEnterCommand;
        ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Both fields start empty. Images built before a subclass assigns them come out as just
        /// "_2D.png" and "_3D.png".
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Passes no add or remove actions to the base.
        /// </summary>
        public MouseMoveChangeImageTabBase()
            : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                           WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) 
            : base(addTabAction, removeTabAction)
        {
        }

        /// <summary>
        /// Resets both images to their unsuffixed forms, such as Name_2D.png and Name_3D.png. It
        /// reads GLOBAL_STATE each time it runs, so a later call can pick a different folder.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            // A blank parameter selects the unsuffixed file. For example, with BaseImageName
            // "Tab1", the parameter "A" gives Tab1_3D_A.png and "" gives Tab1_3D.png.
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {

                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its resources root replaced by a host- and tool-specific
        /// root, or returns it unchanged. For the default host type with a non-steel tool, no
        /// branch returns early, so the path is used as is. Each Replace call also leaves the path
        /// unchanged if the path does not contain the matching root.
        /// </summary>
        private string GetBaseImagePath()
        {
            var baseForReplacing = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";

            // Paths under NonSheathingParts have their own root, so that root is the one replaced
            // instead of the Resources\Images root.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                baseForReplacing = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != default(GLOBAL_STATE.FramingHostType))
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseForReplacing, @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(baseForReplacing, @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseForReplacing, @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                    }
                }
            }
            else
            {
                // For example, with a non-default host type and a steel tool,
                // ...\Resources\Images\Tabs\CNC\ becomes ...\Resources\ImagesFloorMetal\Tabs\CNC\.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != default(GLOBAL_STATE.FramingHostType))
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseForReplacing, @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(baseForReplacing, @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseForReplacing, @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                    }
                }
            }


            return BaseImagePath;
        }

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
        /// Kept out of XML serialization. The getter builds the command on first use, and the
        /// setter lets a caller replace it.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) => this.MouseEnter(param));
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => this.MouseLeave(param));
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Sets the inner image from the hovered caption's DisplayImage and the outer image from
        /// DisplayImageSecondary, each falling back to its default when blank. A null parameter, or
        /// one that is not a UiGroupCaption, leaves both images as they are.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Any exception raised while setting the images is caught and ignored, so the hover
            // command does not throw.
            try
            {
                if (param == null)
                {
                    return;
                }


                UiGroupCaption caption = param as UiGroupCaption;
                if (caption == null)
                {
                    return;
                }
                if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                {
                    SetPrimaryImage(caption.DisplayImage);
                }
                else
                {
                    SetPrimaryImage("");
                }

                if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                {
                    SetSecondaryImage(caption.DisplayImageSecondary);
                }
                else
                {
                    SetSecondaryImage("");
                }
            }
            catch { }
        }

        /// <summary>
        /// Ignores its parameter and restores the default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
