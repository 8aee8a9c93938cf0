/*
 * Builds and exposes the protobuf file descriptor that lets CompanyBaseInfo, CompanyInfo and
 * CompanyAccount be described and handled through Google.Protobuf reflection. A static constructor
 * decodes a Base64 serialized descriptor, links it to the three CLR types and their parsers, and
 * stores it in a private field that the Descriptor property returns. The disabled warnings cover
 * missing XML docs, obsolete members, CLS compliance and lowercase type names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Automation.GrpcModels {
  /// <summary>Holder for reflection information generated from Company.proto</summary>
  public static class CompanyReflection {
    #region Descriptor
    /// <summary>File descriptor for Company.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so callers get the built
      // descriptor, or a TypeInitializationException if building it failed.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once, before the first member access, and makes concurrent first callers
    /// wait for it to finish.
    /// </summary>
    static CompanyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1Db21wYW55LnByb3RvEhhUb2JhY2NvQXV0b21hdGlvbkNvbXBhbnkiOwoP",
            "Q29tcGFueUJhc2VJbmZvEhMKC0NvbXBhbnlDb2RlGAEgASgJEhMKC0NvbXBh",
            "bnlOYW1lGAIgASgJIvMCCgtDb21wYW55SW5mbxITCgtDb21wYW55Q29kZRgB",
            "IAEoCRIbChNDb21wYW55QWJicmV2aWF0aW9uGAIgASgJEhMKC0NvbXBhbnlO",
            "YW1lGAMgASgJEhYKDkFjY291bnRNYW5hZ2VyGAQgASgJEg8KB0FkZHJlc3MY",
            "BSABKAkSFwoPQ3VzdG9tZXJNYW5hZ2VyGAYgASgJEhkKEUN1c3RvbWVyU2hv",
            "cnRDb2RlGAcgASgJEhMKC0xpY2Vuc2VDb2RlGAggASgJEhkKEUxpY2Vuc2VF",
            "eHBpcnlEYXRlGAkgASgJEhYKDk1hcmtldENhdGVnb3J5GAogASgJEhcKD01h",
            "cmtldGluZ0NlbnRlchgLIAEoCRIbChNNYXJrZXRpbmdEZXBhcnRtZW50GAwg",
            "ASgJEhYKDlJldGFpbENhdGVnb3J5GA0gASgJEhQKDEN1cnJlbnRHcmFkZRgR",
            "IAEoCRIUCgxDdXJyZW50TGV2ZWwYEiABKAUiMwoOQ29tcGFueUFjY291bnQS",
            "DwoHQWNjb3VudBgBIAEoCRIQCghQYXNzd29yZBgCIAEoCUIgqgIdVG9iYWNj",
            "by5BdXRvbWF0aW9uLkdycGNNb2RlbHNiBnByb3RvMw=="));
      // The empty array means no other proto files are imported. Each property-name array must
      // follow its message's field order in the descriptor, because the names are paired with
      // fields by position. The four trailing nulls per type mean no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.CompanyBaseInfo), global::Tobacco.Automation.GrpcModels.CompanyBaseInfo.Parser, new[]{ "CompanyCode", "CompanyName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.CompanyInfo), global::Tobacco.Automation.GrpcModels.CompanyInfo.Parser, new[]{ "CompanyCode", "CompanyAbbreviation", "CompanyName", "AccountManager", "Address", "CustomerManager", "CustomerShortCode", "LicenseCode", "LicenseExpiryDate", "MarketCategory", "MarketingCenter", "MarketingDepartment", "RetailCategory", "CurrentGrade", "CurrentLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.CompanyAccount), global::Tobacco.Automation.GrpcModels.CompanyAccount.Parser, new[]{ "Account", "Password" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
