namespace FenvoMex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Created by the preloader so that this library is loaded.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
