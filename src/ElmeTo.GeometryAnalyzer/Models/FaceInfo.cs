/*
 * Declares FaceInfo as a class with no members, holding no data.
 */
namespace ElmeTo.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
