/*
 * Carries only a longitude and latitude pair as floats.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    public class StartDailyInputDto
    {
        public float Lng { get; set; }
        public float Lat { get; set; }
    }
}
