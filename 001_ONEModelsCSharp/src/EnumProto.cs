/*
 * Defines integer-valued enums used by the model messages, each member tagged with its protobuf
 * name so Google.Protobuf reflection and JSON formatting can map C# members to schema names. Every
 * enum reserves 0 for an Unknown member, so a message field that was never set reads as Unknown.
 * Only the numbers travel in binary form, so renumbering a member changes the meaning of stored
 * data, while editing an OriginalName string changes JSON text.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// Callers should treat TokenExpirationUnknown (0) as "not set", since that is what an absent
  /// field decodes to.
  /// </summary>
  public enum EnumTokenExpiration {
    [pbr::OriginalName("TOKEN_EXPIRATION_UNKNOWN")] TokenExpirationUnknown = 0,
    [pbr::OriginalName("TOKEN_EXPIRATION_SLIDING")] TokenExpirationSliding = 1,
    [pbr::OriginalName("TOKEN_EXPIRATION_ABSOLUTE")] TokenExpirationAbsolute = 2,
  }

  /// <summary>
  /// Reuse (1) and one-time-only (2) are separate values, so a single-use check must compare
  /// against TokenUsageOneTimeOnly itself.
  /// </summary>
  public enum EnumTokenUsage {
    [pbr::OriginalName("TOKEN_USAGE_UNKNOWN")] TokenUsageUnknown = 0,
    [pbr::OriginalName("TOKEN_USAGE_REUSE")] TokenUsageReuse = 1,
    [pbr::OriginalName("TOKEN_USAGE_ONE_TIME_ONLY")] TokenUsageOneTimeOnly = 2,
  }

  /// <summary>
  /// The states run 0 to 5 without gaps. A new state should take 6 rather than shift existing
  /// numbers, which would reinterpret already stored users.
  /// </summary>
  public enum EnumUserStatus {
    [pbr::OriginalName("USERSTATUS_UNKNOWN")] UserstatusUnknown = 0,
    [pbr::OriginalName("USERSTATUS_INVITE_PENDING")] UserstatusInvitePending = 1,
    [pbr::OriginalName("USERSTATUS_INVITE_EXPIRED")] UserstatusInviteExpired = 2,
    [pbr::OriginalName("USERSTATUS_ACCOUNT_ACTIVE")] UserstatusAccountActive = 3,
    [pbr::OriginalName("USERSTATUS_ACCOUNT_LOCKED")] UserstatusAccountLocked = 4,
    [pbr::OriginalName("USERSTATUS_PASSWORD_EXPIRED")] UserstatusPasswordExpired = 5,
  }

  /// <summary>
  /// None (1) is an explicit setting distinct from Unknown (0), so the two are not interchangeable
  /// when matching.
  /// </summary>
  public enum EnumValidValueRestriction {
    [pbr::OriginalName("VALID_VALUE_RESTRICTION_UNKNOWN")] ValidValueRestrictionUnknown = 0,
    [pbr::OriginalName("VALID_VALUE_RESTRICTION_NONE")] ValidValueRestrictionNone = 1,
    [pbr::OriginalName("VALID_VALUE_RESTRICTION_LOOSE")] ValidValueRestrictionLoose = 2,
    [pbr::OriginalName("VALID_VALUE_RESTRICTION_STRICT")] ValidValueRestrictionStrict = 3,
  }

  /// <summary>
  /// C# enums accept any int, so a switch over this type should still handle 0 and unnamed values.
  /// </summary>
  public enum EnumVariableType {
    [pbr::OriginalName("VARIABLETYPE_UNKNOWN")] VariabletypeUnknown = 0,
    [pbr::OriginalName("VARIABLETYPE_VALUE")] VariabletypeValue = 1,
    [pbr::OriginalName("VARIABLETYPE_ARRAY")] VariabletypeArray = 2,
    [pbr::OriginalName("VARIABLETYPE_NULLABLE")] VariabletypeNullable = 3,
  }

  public enum EnumWimsWeekDefinition {
    [pbr::OriginalName("WEEK_DEFINITION_UNKNOWN")] WeekDefinitionUnknown = 0,
    [pbr::OriginalName("WEEK_DEFINITION_ONE")] WeekDefinitionOne = 1,
    [pbr::OriginalName("WEEK_DEFINITION_TWO")] WeekDefinitionTwo = 2,
    [pbr::OriginalName("WEEK_DEFINITION_THREE")] WeekDefinitionThree = 3,
    [pbr::OriginalName("WEEK_DEFINITION_FOUR")] WeekDefinitionFour = 4,
    [pbr::OriginalName("WEEK_DEFINITION_FIVE")] WeekDefinitionFive = 5,
    [pbr::OriginalName("WEEK_DEFINITION_SIX")] WeekDefinitionSix = 6,
    [pbr::OriginalName("WEEK_DEFINITION_SEVEN")] WeekDefinitionSeven = 7,
    [pbr::OriginalName("WEEK_DEFINITION_EIGHT")] WeekDefinitionEight = 8,
    [pbr::OriginalName("WEEK_DEFINITION_NINE")] WeekDefinitionNine = 9,
    [pbr::OriginalName("WEEK_DEFINITION_TEN")] WeekDefinitionTen = 10,
    [pbr::OriginalName("WEEK_DEFINITION_ELEVEN")] WeekDefinitionEleven = 11,
    [pbr::OriginalName("WEEK_DEFINITION_TWELVE")] WeekDefinitionTwelve = 12,
    [pbr::OriginalName("WEEK_DEFINITION_THIRTEEN")] WeekDefinitionThirteen = 13,
    [pbr::OriginalName("WEEK_DEFINITION_FOURTEEN")] WeekDefinitionFourteen = 14,
    [pbr::OriginalName("WEEK_DEFINITION_FIFTEEN")] WeekDefinitionFifteen = 15,
    [pbr::OriginalName("WEEK_DEFINITION_SIXTEEN")] WeekDefinitionSixteen = 16,
    [pbr::OriginalName("WEEK_DEFINITION_SEVENTEEN")] WeekDefinitionSeventeen = 17,
    [pbr::OriginalName("WEEK_DEFINITION_EIGHTEEN")] WeekDefinitionEighteen = 18,
    [pbr::OriginalName("WEEK_DEFINITION_NINETEEN")] WeekDefinitionNineteen = 19,
    [pbr::OriginalName("WEEK_DEFINITION_TWENTY")] WeekDefinitionTwenty = 20,
    [pbr::OriginalName("WEEK_DEFINITION_TWENTYONE")] WeekDefinitionTwentyone = 21,
    [pbr::OriginalName("WEEK_DEFINITION_TWENTYTWO")] WeekDefinitionTwentytwo = 22,
    [pbr::OriginalName("WEEK_DEFINITION_TWENTYTHREE")] WeekDefinitionTwentythree = 23,
    [pbr::OriginalName("WEEK_DEFINITION_TWENTYFOUR")] WeekDefinitionTwentyfour = 24,
    /// <summary>
    /// Numbering jumps from 24 to 99. Values 25 to 98 have no member, so Enum.IsDefined returns
    /// false for them and ToString yields the bare number.
    /// </summary>
    [pbr::OriginalName("WEEK_DEFINITION_NINETYNINE")] WeekDefinitionNinetynine = 99,
  }

  /// <summary>
  /// The numbers 1 to 4 are wire values only. A period's length cannot be computed from them.
  /// </summary>
  public enum EnumWorksheet {
    [pbr::OriginalName("WORKSHEET_UNKNOWN")] WorksheetUnknown = 0,
    [pbr::OriginalName("WORKSHEET_FIFTEEN_MINUTE")] WorksheetFifteenMinute = 1,
    [pbr::OriginalName("WORKSHEET_HOUR")] WorksheetHour = 2,
    [pbr::OriginalName("WORKSHEET_FOUR_HOUR")] WorksheetFourHour = 3,
    [pbr::OriginalName("WORKSHEET_DAILY")] WorksheetDaily = 4,
  }

  #endregion

}

#endregion Designer generated code
