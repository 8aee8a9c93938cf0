/*
 * Builds the protobuf file descriptor for SubmitData and its per-product entry SubmitProduct,
 * which carries AvailableQuantity next to OrderQuantity. The static constructor decodes the Base64
 * descriptor, binds it to both CLR types and their parsers, and caches it for the Descriptor
 * property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Automation.GrpcModels {
  /// <summary>Holder for reflection information generated from SubmitData.proto</summary>
  public static class SubmitDataReflection {
    #region Descriptor
    /// <summary>File descriptor for SubmitData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Touching this property is what forces the descriptor to be built. After that, it returns
      // the same cached instance.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SubmitDataReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBTdWJtaXREYXRhLnByb3RvEhtUb2JhY2NvQXV0b21hdGlvblN1Ym1pdERh",
            "dGEiogEKDVN1Ym1pdFByb2R1Y3QSEwoLUHJvZHVjdENvZGUYASABKAkSEwoL",
            "UHJvZHVjdE5hbWUYAiABKAkSHgoWT2ZmaWNpYWxXaG9sZXNhbGVQcmljZRgD",
            "IAEoARIVCg1SZWNvdmVyeVByaWNlGAQgASgBEhkKEUF2YWlsYWJsZVF1YW50",
            "aXR5GAUgASgFEhUKDU9yZGVyUXVhbnRpdHkYBiABKAUivQEKClN1Ym1pdERh",
            "dGESEwoLQ29tcGFueUNvZGUYASABKAkSEgoKUGlja2VkVGltZRgCIAEoAxIS",
            "CgpTdWJtaXRUaW1lGAMgASgDEh0KFUN1cnJlbnRBZ3JlZWRRdWFudGl0eRgE",
            "IAEoBRIVCg1SZWZlcmVuY2VEYXRlGAUgASgDEjwKCFByb2R1Y3RzGAYgAygL",
            "MiouVG9iYWNjb0F1dG9tYXRpb25TdWJtaXREYXRhLlN1Ym1pdFByb2R1Y3RC",
            "IKoCHVRvYmFjY28uQXV0b21hdGlvbi5HcnBjTW9kZWxzYgZwcm90bzM="));
      // The six names for SubmitProduct and the six for SubmitData, ending with Products, must
      // stay in the descriptor's field order, since Google.Protobuf pairs them by position. The
      // four trailing nulls per type mean no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.SubmitProduct), global::Tobacco.Automation.GrpcModels.SubmitProduct.Parser, new[]{ "ProductCode", "ProductName", "OfficialWholesalePrice", "RecoveryPrice", "AvailableQuantity", "OrderQuantity" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.SubmitData), global::Tobacco.Automation.GrpcModels.SubmitData.Parser, new[]{ "CompanyCode", "PickedTime", "SubmitTime", "CurrentAgreedQuantity", "ReferenceDate", "Products" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
