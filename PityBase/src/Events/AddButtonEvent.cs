namespace Pity.Base.Events
{
    /// <summary>Click of a button that a form put beside a field (Document.AddButton).</summary>
    public delegate void AddButtonHandler(object sender, AddButtonEvent e);

    public class AddButtonEvent : System.EventArgs
    {
    }
}
