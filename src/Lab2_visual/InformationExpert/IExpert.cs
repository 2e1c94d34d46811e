/*
 * Pairs a settable parcel with a calculation that returns an untyped result.
 */
namespace Lab2_visual.InformationExpert
{
    public interface IInfExpert
    {
        IParcel ObjectForCalculatin { get; set; }

        object Calculating();
    }
}
