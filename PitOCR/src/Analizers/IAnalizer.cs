/*
 * Declares one internal contract whose single method returns an untyped object that callers must
 * cast.
 */
namespace PitOCR.Analizers
{
    interface IAnalizer
    {
        object ItemAnalize();
    }
}
