/// <summary>
/// Play scene model holding a spawn wave reference and commands to go back to the menu and to
/// restart.
/// </summary>
public class PlaySystemGameViewModel : ViewModel
{
    public SpawnWaveViewModel Spawn { get; set; }
    public readonly Command BackToMenu = new Command();
    public readonly Command RestartScene = new Command();
}

public class PlaySystemGameController : Controller<PlaySystemGameViewModel>
{
}
