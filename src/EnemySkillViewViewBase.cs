using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Links an enemy skill object to its model and reports changes to the skill state.
/// </summary>
public class EnemySkillViewViewBase : EnemySkillViewBase 
{
    [UFToggleGroup("SkillState")]
    [UFRequireInstanceMethod("SkillStateChanged")]
    [HideInInspector]
    public bool _BindSkillState = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
    }

public virtual void SkillStateChanged(bool value)
     {
        
     }

    /// <summary>
    /// The skill state binding is skipped when _BindSkillState is cleared in the inspector, and
    /// SkillStateChanged then never runs.
    /// </summary>
    public override void Bind()
    {
                base.Bind();
                if (_BindSkillState)
                {
                    ViewBindings.BindProperty(this, EnemySkill._SkillStateProperty, SkillStateChanged, true);
                }
    }
}
