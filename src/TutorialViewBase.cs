/*
 * Abstract base for a view over TutorialViewModel. It reports that model type, resolves a
 * TutorialController to request the model, and fires the model's Command through ExecuteCommand().
 */
using System;
using UnityEngine;
using UniRx;
using Invert.MVP;
using Invert.Core;
using Invert.Core.GraphDesigner;

[DiagramInfoAttribute("ZombieRising")]
public abstract class TutorialViewBase : ViewBase
{
    protected TutorialViewBase()
    {
    }

    public override Type ViewModelType
    {
        get
        {
            return typeof(TutorialViewModel);
        }
    }

    public TutorialViewModel Tutorial
    {
        get
        {
            return (TutorialViewModel)this.ViewModelObject;
        }
        set
        {
            this.ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<TutorialController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
    }
    

/// <summary>
/// Overload resolution sends the inner call to the inherited one-argument ExecuteCommand, not back
/// into this method, so there is no recursion.
/// </summary>
public virtual void ExecuteCommand()
{
       this.ExecuteCommand(this.Tutorial.Command);
}
}
