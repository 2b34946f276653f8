/*
 * Lists the selectable platform environments. Description attributes supply display text for the
 * members after Stage. The first four members have none. No values are assigned explicitly, so
 * they run 0 to 9 in declaration order, and reordering changes the stored integers. The last
 * member's Description text differs from its identifier.
 */
using System.ComponentModel;

namespace LorlaNor.Enums
{
    public enum EnvironmentType
    {
        Feature,
        Sprint,
        Integration,
        Stage,
        [Description("US Production")]
        USProduction,
        [Description("EU Production")]
        EUProduction,
        [Description("NORMETO Feature")]
        NORMETOFeature,
        [Description("NORMETO Integration")]
        NORMETOIntegration,
        [Description("NORMETO Stage")]
        NORMETOStage,
        [Description("NORMETO US Production")]
        AQIUSProduction,
    }
}
