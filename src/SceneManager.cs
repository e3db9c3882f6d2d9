/*
 * Creates the container and fills it with the controllers that other code resolves by type. Start
 * builds a new container before registering. A second call therefore leaves the earlier
 * container's registrations behind and starts again with new controller instances.
 */
using UnityEngine;

/// <summary>
/// Starts the scene: registers one instance of each controller that the views resolve in a new
/// GameManager.Container. It is the scene's first object, so it starts before the views.
/// </summary>
public class SceneManager : MonoBehaviour
{
    protected internal override void Start()
    {
        // The container has to exist before any RegisterInstance call. Program's
        // Resolve<EnemyController>() reads this same static field after it steps the engine.
        GameManager.Container = new Container();
        // Each controller is a new instance. Of these types, only CharacterController,
        // EnemyController and TeamInfoController override Create to set or wire states on the
        // models they build. The rest keep the base Controller's Create.
        GameManager.Container.RegisterInstance(new AutoCharacterController());
        GameManager.Container.RegisterInstance(new BombController());
        GameManager.Container.RegisterInstance(new BossController());
        GameManager.Container.RegisterInstance(new BulletController());
        GameManager.Container.RegisterInstance(new CharacterController());
        GameManager.Container.RegisterInstance(new EnemyController());
        GameManager.Container.RegisterInstance(new EnemySkillController());
        GameManager.Container.RegisterInstance(new GunController());
        GameManager.Container.RegisterInstance(new MainMenuController());
        GameManager.Container.RegisterInstance(new MapMenuController());
        GameManager.Container.RegisterInstance(new PlaySystemGameController());
        GameManager.Container.RegisterInstance(new PlaySystemLevelManagerController());
        GameManager.Container.RegisterInstance(new PlaySystemTutorialFirstArmyController());
        GameManager.Container.RegisterInstance(new PlayerController());
        GameManager.Container.RegisterInstance(new PrizesController());
        GameManager.Container.RegisterInstance(new RPGBulletController());
        GameManager.Container.RegisterInstance(new RPGGunController());
        GameManager.Container.RegisterInstance(new RocketController());
        GameManager.Container.RegisterInstance(new SkillsController());
        GameManager.Container.RegisterInstance(new SpawnWaveController());
        GameManager.Container.RegisterInstance(new StopTimeController());
        GameManager.Container.RegisterInstance(new TeamInfoController());
        GameManager.Container.RegisterInstance(new TombStoneController());
        GameManager.Container.RegisterInstance(new TutorialController());
        GameManager.Container.RegisterInstance(new UpgradeController());
    }
}
