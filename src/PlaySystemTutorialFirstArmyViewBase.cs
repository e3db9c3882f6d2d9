/*
 * Abstract base for a view over PlaySystemTutorialFirstArmyViewModel. ViewModelType reports that
 * type, the typed property casts ViewModelObject to it, and CreateModel requests the model through
 * the matching controller from GameManager.Container.
 */
using System;
using UnityEngine;
using UniRx;
using Invert.MVP;
using Invert.Core;
using Invert.Core.GraphDesigner;

[DiagramInfoAttribute("ZombieRising")]
public abstract class PlaySystemTutorialFirstArmyViewBase : ViewBase
{
    protected PlaySystemTutorialFirstArmyViewBase()
    {
    }

    public override Type ViewModelType
    {
        get
        {
            return typeof(PlaySystemTutorialFirstArmyViewModel);
        }
    }

    public PlaySystemTutorialFirstArmyViewModel PlaySystemTutorialFirstArmy
    {
        get
        {
            return (PlaySystemTutorialFirstArmyViewModel)this.ViewModelObject;
        }
        set
        {
            this.ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlaySystemTutorialFirstArmyController>());
    }

    /// <summary>
    /// This view has no inspector fields, so there is nothing to copy into a new model.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
    }
    
}
