/*
 * Rocket variant of the skills view, using the same SkillsController-supplied model as the bomb
 * variant and binding nothing beyond the base.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class SkillsViewRocketViewBase : SkillsViewBase
{

    public SkillsViewRocketViewBase()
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
