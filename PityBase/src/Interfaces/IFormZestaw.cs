using Pity.Base.Documents;

namespace Pity.Base.Interfaces
{
    /// <summary>The window a form wizard runs in: it holds the open set and saves it.</summary>
    public interface IFormZestaw
    {
        Documents.Documents Docs { get; }

        /// <summary>Saves the set; "OK", or the error text to show.</summary>
        string SaveZestaw();
    }
}
