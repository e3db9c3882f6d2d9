/*
 * Bomb variant of the skills view: its model comes through a SkillsController resolved from
 * GameManager.Container, and there are no extra bindings.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class SkillsViewBombViewBase : SkillsViewBase
{

    public SkillsViewBombViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }




    public override void Bind()
    {
        base.Bind();
    }

}
