/// <summary>
/// Empty skills model with a controller that adds nothing.
/// </summary>
public class SkillsViewModel : ViewModel
{
}

public class SkillsController : Controller<SkillsViewModel>
{
}
