/*
 * View model for the rule parameters of a T connection between walls. It builds on the rotatable
 * connection base, which holds the rule parameter list. Either CreateRuleParameters overload first
 * calls the base Init with the current structural material type and the T wall join type. It then
 * adds the side stud offset, blocking and link-to-wall parameter groups, in that order. Later
 * edits reach PropertyChangedMy, which shows or hides the offset and blocking groups when the T
 * join type changes. The UpdateFromRuleParameters overloads write those same three groups back in
 * one fixed order.
 */
using Ac.Mui;
using Ac.Revit.Framing4D.UI.ViewModels;
using ElmeTo.CommonControls.Filtering.Implementations.Persistance;
using ElmeTo.Repository.Repositories.Interfaces;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Joins;
using ElmeTo.Revit.FramingExtensions4D.Classes.Framing.FrameEnds.T;
using ElmeTo.Revit.FramingExtensions4D.Classes.Mark;
using ElmeTo.Revit.FramingExtensions4D.Classes.Utils;
using ElmeTo.Revit.FramingExtensions4D.FramingJoins;
using ElmeTo.Revit.FramingExtensions4D.FramingJoins.Configuration;
using ElmeTo.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Prism.Events;
using System;
using System.ComponentModel;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Connections.T.VM;

public class TJoinInfoVM : RotatableConnectionBaseVM
{
    /// <summary>
    /// The last base argument is null. The group name and stud type are fixed, so every instance is
    /// set up as a T connection using T join studs.
    /// </summary>
    public TJoinInfoVM(TypesFilter typesFilter, bool extendEndsEnabled, IEventAggregator eventAggregator)
        : base(typesFilter, extendEndsEnabled, eventAggregator, null)
    {
        GroupName = "T Connections";
        StudsType = StudType.TJoinStud;
    }

    /// <summary>
    /// Used when editing a configured connection. The join type comes from the default wall frame
    /// of the given frame info, not from the connection itself.
    /// </summary>
    public void CreateRuleParameters(TConnectionConfigAndSelectedWallTypes tConnection, TConnectionConfigAndSelectedWallTypesVm wallTypesVm,
        DefaultFrameInfo dfi, Document doc, BeamTypesCahce beamCache, ConfigurationType configurationType, IGetRepositoryWithMaybe<HostObjAttributesInfoExtended> availableWallTypesRepo)
    {
        var defaultWallFrame = dfi.DefaultWallFrame;
        StructuralMaterialType materialType = GLOBAL_STATE.GetCurrentStructuralMaterialType();
        Init(doc, beamCache, configurationType, tConnection.TConfiguration, materialType, FramingJoins.JoinTypes.WallJoinType.T, false);

        // Only connections that are not the default get a wall type mapping parameter. Its value
        // is the given wall types view model itself, not a copy of its data.
        if (!tConnection.IsDefault)
            RuleParameters.Add(new RuleParameterExtended()
            {
                Name = "TConnectionWallTypeMapping",
                ValueObject = wallTypesVm,
            });
                
        // The join info found here decides which offset and blocking parameters start visible. The
        // same value is passed to both create calls, so the two groups stay in step.
        var isBlockingAndDistance = TJoinConfigurationBase.IsBlockingAndDistance(defaultWallFrame.TJoinType);
        CreateSideStudOffsetRuleParameters(Localization.GetString("globalCaptionSideStudOffset"), isBlockingAndDistance, "");
        CreateBlockRuleParameters(isBlockingAndDistance, false);
        // No frame info is passed here. The internal overload passes the frame's DefaultFrameInfo
        // instead.
        CreateLinkToWallRuleParameters(null, false, true);
    }

    /// <summary>
    /// Returns null when no message is set. If the validator returns 0, its message is replaced by
    /// the localized request for a positive number.
    /// </summary>
    public string Validate(RuleParameterExtended rp)
    {
        string message = null;
        var result = RulePameterextendedValidator.ValidateDouble(rp, drt, out message);
        if (result == 0)
        {
            message = Localization.GetString("messageEnterPossitiveNumericValue");
        }

        return message;
    }

    public void UpdateFromRuleParameters()
    {
        UpdateLinkToWallRuleParameters();
        UpdateSideStudOffsetRuleParameters();
        UpdateBlockRuleParameters();
    }

    public void UpdateFromRuleParameters(TJoinInfo tJoinInfo,Document doc)
    {
        UpdateLinkToWallRuleParameters();
        UpdateSideStudOffsetRuleParameters();
        UpdateBlockRuleParameters();
    }

    /// <summary>
    /// Used for a join on an actual frame. The join type and config come from the TJoinInfo, and
    /// the frame's default info feeds the link-to-wall group.
    /// </summary>
    internal void CreateRuleParameters(TJoinInfo tJoinInfo, Document doc, TotalFrame frame, BeamTypesCahce beamCache, ConfigurationType configurationType)
    {
        StructuralMaterialType materialType = GLOBAL_STATE.GetCurrentStructuralMaterialType();
        Init(doc, beamCache, configurationType, tJoinInfo.ConnectionConfig, materialType, FramingJoins.JoinTypes.WallJoinType.T, true);
        var isBlockingAndDistance = TJoinConfigurationBase.IsBlockingAndDistance(tJoinInfo.JoinType);
        CreateSideStudOffsetRuleParameters(Localization.GetString("globalCaptionSideStudOffset"), isBlockingAndDistance, "");
        CreateBlockRuleParameters(isBlockingAndDistance, false);
        CreateLinkToWallRuleParameters(frame.DefaultFrameInfo, false, true);
    }

    public override void PropertyChangedMy(object sender, PropertyChangedEventArgs e)
    {
        // Events from senders that are not RuleParameterExtended are ignored, and so the base
        // handler does not run for them either.
        if (sender is RuleParameterExtended rpe)
            try
            {
                // The base handler runs before the visibility update, whatever the parameter's
                // name.
                base.PropertyChangedMy(sender, e);
                if (rpe.Name == "ruleTJoinType")
                {
                    // The parameter's string value must match a TJoinType name exactly. If it does
                    // not, Enum.Parse throws, the empty catch swallows it, and visibility stays as
                    // it was.
                    JoinTypeInfo joinTypeInfo = TJoinConfigurationBase.IsBlockingAndDistance((FramingJoins.JoinTypes.TJoinType)Enum.Parse(typeof(FramingJoins.JoinTypes.TJoinType), rpe.GetValueString()));
                    SetSideStudOffsetRuleParametersVisibility(joinTypeInfo, FrameEndType._0Y0X0Z);
                    SetBlockingRuleParametersVisibility(joinTypeInfo);
                }
            }
            catch
            {
            }
    }
}
