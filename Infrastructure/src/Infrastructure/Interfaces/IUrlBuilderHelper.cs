/*
 * Single-member contract: one URL string in, one URL string out.
 */
namespace Infrastructure.Interfaces
{
    public interface IUrlBuilderHelper
    {
        string AddUrlParameterCid(string url);
    }
}
