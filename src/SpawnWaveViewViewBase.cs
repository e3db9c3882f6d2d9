using UnityEngine;
using Invert.StateMachine;

public class SpawnWaveViewViewBase : SpawnWaveViewBase 
{
    /// <summary>
    /// Passed through to BindToViewCollection together with _EnemyContainer; nothing else in this
    /// class reads either field.
    /// </summary>
    [UFGroup("Enemy")]
    [HideInInspector]
    public bool _EnemySceneFirst;
    
    [UFGroup("Enemy")]
    [HideInInspector]
    public Transform _EnemyContainer;
    
    [UFToggleGroup("Enemy")]
    [HideInInspector]
    public bool _BindEnemy = true;
    
    [UFToggleGroup("ShouldCreateEnemy")]
    [UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
    [HideInInspector]
    public bool _BindShouldCreateEnemy = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<SpawnWaveController>());
    }

    public virtual ViewBase CreateEnemyView(EnemyViewModel item)
    {
        return InstantiateView(item);
    }

	public virtual void EnemyAdded(ViewBase item)
    {
     
    }

	public virtual void EnemyRemoved(ViewBase item)
    {
     
    }

public virtual void ShouldCreateEnemyChanged(bool value)
     {
        
     }

    public override void Bind()
    {
                base.Bind();
                if (_BindEnemy)
                {
                    // Items reach CreateEnemyView through an as cast, so an item that is not an
                    // EnemyViewModel arrives there as null.
                    ViewBindings.BindToViewCollection<EnemyViewModel>(this, SpawnWave._EnemyProperty, viewModel => CreateEnemyView(viewModel as EnemyViewModel), EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
                }
                if (_BindShouldCreateEnemy)
                {
                    ViewBindings.BindProperty(this, SpawnWave._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
                }
    }
}
