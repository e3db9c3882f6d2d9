/*
 * Main builds the sample scene by hand and checks what comes out of it. It sets inspector-style
 * fields such as _Level, _Health and _CharacterIntention on each view before the first
 * Engine.Step. Only after three steps does it read the views' models and run commands on the team
 * and the boss. Last, it adds an enemy model to the wave, finds the enemy view under the wave,
 * removes the model and counts the enemy views that are left.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part: builds a scene as the engine would (the scene manager first, then views with
/// inspector values), runs a few frames and commands, and prints what came of them.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // The SceneManager goes on the first game object, ahead of every view. Its Start fills
        // GameManager.Container, which the enemy creation further down reads.
        new GameObject().AddComponent<SceneManager>();

        MainMenuViewViewBase menu = new GameObject().AddComponent<MainMenuViewViewBase>();
        TutorialViewViewBase tutorial = new GameObject().AddComponent<TutorialViewViewBase>();
        // menu._Tutorial holds the tutorial view itself. The check printed after stepping compares
        // menu.MainMenu.Tutorial with that view's own model.
        menu._Tutorial = tutorial;
        PlaySystemLevelManagerViewViewBase level = new GameObject().AddComponent<PlaySystemLevelManagerViewViewBase>();
        level._Level = 3;
        level._TimeToPassLevel = 90f;
        BossViewViewBase boss = new GameObject().AddComponent<BossViewViewBase>();
        boss._Health = 500f;
        boss._Speed = 1.5f;
        // The boss gets the level view. The boss line printed below reads Level 3 and
        // TimeToPassLevel 90 back through boss.Boss.PlaySystemLevelManager.
        boss._PlaySystemLevelManager = level;
        CharacterViewViewBase character = new GameObject().AddComponent<CharacterViewViewBase>();
        TeamInfoViewViewBase team = new GameObject().AddComponent<TeamInfoViewViewBase>();
        // TeamInfoController.Create maps Green to GreenCharacter, which is what the first team
        // line shows.
        team._CharacterIntention = CharacterIntention.Green;
        team._PurpleDamage = 12f;
        SpawnWaveViewViewBase wave = new GameObject().AddComponent<SpawnWaveViewViewBase>();
        wave._ZombieName = "Walker";
        wave._IntervalMin = 1f;
        wave._IntervalMax = 3f;

        // The reads below need the views' models, so they come only after these steps.
        for (int frame = 0; frame < 3; frame++)
        {
            Engine.Step();
        }

        Console.WriteLine("Menu's tutorial is the tutorial view's model: " + (menu.MainMenu.Tutorial == tutorial.Tutorial));
        Console.WriteLine("Boss: health " + boss.Boss.Health + ", speed " + boss.Boss.Speed + ", level " + boss.Boss.PlaySystemLevelManager.Level
            + " to pass in " + boss.Boss.PlaySystemLevelManager.TimeToPassLevel + " s");
        Console.WriteLine("Character: intention " + character.Character._ControlIntentionProperty.Value + ", state "
            + character.Character._CharacterStateMachineProperty.Value.GetType().Name + ", rotation "
            + character.Character._CharacterStateRotationProperty.Value.GetType().Name);
        Console.WriteLine("Team: " + team.TeamInfo.CharacterIntention + " gives " + team.TeamInfo._TeamInfoStateProperty.Value.GetType().Name);
        // cmdPurple sets CharacterIntention to Purple and cmdClip sets TrainIntention to Clip, so
        // the next line shows PurpleCharacter and TrainClip. PurpleDamage still prints 12, because
        // neither command touches it.
        team.ExecutecmdPurple();
        team.ExecutecmdClip();
        Console.WriteLine("Team after cmdPurple and cmdClip: " + team.TeamInfo._TeamInfoStateProperty.Value.GetType().Name + " (damage "
            + team.TeamInfo.PurpleDamage + "), training " + team.TeamInfo._TeamInfoTrainStateProperty.Value.GetType().Name);

        // The handler is attached before ExecuteStop, so it is in place when the command runs with
        // 2.5.
        boss.Boss.Stop.Subscribe(seconds => Console.WriteLine("Boss's Stop command ran for " + seconds + " s"));
        boss.ExecuteStop(2.5f);

        // The enemy comes from the registered EnemyController, whose Create starts it in the Move
        // state. Health 40 is then set on the model directly.
        EnemyViewModel enemy = GameManager.Container.Resolve<EnemyController>().Create();
        enemy.Health = 40f;
        wave.SpawnWave._EnemyProperty.Add(enemy);
        // Single throws if the add produced no enemy view under the wave's transform, or more than
        // one.
        EnemyViewViewBase enemyView = Engine.Behaviours.OfType<EnemyViewViewBase>().Single(view => view.transform.parent == wave.transform);
        Console.WriteLine("Wave of " + wave.SpawnWave.ZombieName + " (" + wave.SpawnWave.IntervalMin + " to " + wave.SpawnWave.IntervalMax
            + " s): an enemy view with health " + enemyView.Enemy.Health + " in state " + enemyView.Enemy._StateEnemyProperty.Value.GetType().Name);
        // Removing the same model is checked by counting enemy views again on the next line.
        wave.SpawnWave._EnemyProperty.Remove(enemy);
        Console.WriteLine("After the enemy is removed, enemy views in the scene: " + Engine.Behaviours.OfType<EnemyViewViewBase>().Count());
    }
}
