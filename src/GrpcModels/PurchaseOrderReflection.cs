/*
 * Builds the protobuf file descriptor for PurchaseOrder and its line item PurchaseOrderProduct, so
 * both can be used through Google.Protobuf reflection. The static constructor decodes the Base64
 * descriptor, binds it to the two CLR types and their parsers, and caches it for the Descriptor
 * property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Automation.GrpcModels {
  /// <summary>Holder for reflection information generated from PurchaseOrder.proto</summary>
  public static class PurchaseOrderReflection {
    #region Descriptor
    /// <summary>File descriptor for PurchaseOrder.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this triggers the one-time static constructor, and every caller then shares the
      // same descriptor instance.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PurchaseOrderReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNQdXJjaGFzZU9yZGVyLnByb3RvEh5Ub2JhY2NvQXV0b21hdGlvblB1cmNo",
            "YXNlT3JkZXIidwoUUHVyY2hhc2VPcmRlclByb2R1Y3QSEwoLUHJvZHVjdENv",
            "ZGUYASABKAkSEwoLUHJvZHVjdE5hbWUYAiABKAkSHgoWT2ZmaWNpYWxXaG9s",
            "ZXNhbGVQcmljZRgDIAEoARIVCg1PcmRlclF1YW50aXR5GAQgASgFIr4BCg1Q",
            "dXJjaGFzZU9yZGVyEhEKCU9yZGVyQ29kZRgBIAEoCRITCgtDb21wYW55Q29k",
            "ZRgCIAEoCRIRCglPcmRlckRhdGUYAyABKAMSFQoNT3JkZXJRdWFudGl0eRgE",
            "IAEoBRITCgtUb3RhbEFtb3VudBgFIAEoARJGCghQcm9kdWN0cxgGIAMoCzI0",
            "LlRvYmFjY29BdXRvbWF0aW9uUHVyY2hhc2VPcmRlci5QdXJjaGFzZU9yZGVy",
            "UHJvZHVjdEIgqgIdVG9iYWNjby5BdXRvbWF0aW9uLkdycGNNb2RlbHNiBnBy",
            "b3RvMw=="));
      // Property names are matched to descriptor fields by position. PurchaseOrder lists six names
      // ending with Products, and PurchaseOrderProduct lists four. Reordering either array would
      // bind values to the wrong fields. The outer nulls mean there are no file-level enums or
      // extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.PurchaseOrderProduct), global::Tobacco.Automation.GrpcModels.PurchaseOrderProduct.Parser, new[]{ "ProductCode", "ProductName", "OfficialWholesalePrice", "OrderQuantity" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.PurchaseOrder), global::Tobacco.Automation.GrpcModels.PurchaseOrder.Parser, new[]{ "OrderCode", "CompanyCode", "OrderDate", "OrderQuantity", "TotalAmount", "Products" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
