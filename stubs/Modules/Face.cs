// Stand-in for the Face module of the larger application: the link to its record page (a plain
// page here; face records come from devices outside this project).
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Face.Web
{
    public class FaceWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Face.Units
{
    public static class FaceWebPageHelper
    {
        public static string GetUrl(string source) => "/Face/FaceRecords?source=" + Uri.EscapeDataString(source);
    }
}
