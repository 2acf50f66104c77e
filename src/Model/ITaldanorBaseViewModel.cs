namespace Taldanor.Net.Model
{
    /// <summary>
    /// Marks the view models that NetMainView can show.
    /// </summary>
    public interface ITaldanorBaseViewModel
    {
    }
}
