/*
 * Constants naming this module's remote service ("Gbjl"), its lowercase module name ("gbjl") and
 * the "/api/ics/gbjl" HTTP route prefix.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl
{
    public class GbjlRemoteServiceConsts
    {
        public const string RemoteServiceName = "Gbjl";

        public const string ModuleName = "gbjl";
        
        public const string HttpApiPrefix = "/api/ics/gbjl";
    }
}
