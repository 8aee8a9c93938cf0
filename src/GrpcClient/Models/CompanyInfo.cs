/*
 * Holds a shop's details as plain settable properties, filled from the service's company message
 * by a one-to-one copy of fifteen fields. No value is parsed or checked on the way in. The licence
 * expiry date stays a string, and the grade stays a string next to the integer level. Every
 * property can still be changed by the holder afterwards.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcModels;

namespace Tobacco.Automation.GrpcClient.Models;

/// <summary>
/// Internal; callers see it only through ICompanyInfo, as returned by CompanyTaskProvider.
/// </summary>
internal class CompanyInfo : ICompanyInfo
{
    /// <summary>
    /// 企业编码
    /// </summary>
    public string CompanyCode { get; set; }

    /// <summary>
    /// 企业简称
    /// </summary>
    public string CompanyAbbreviation { get; set; }

    /// <summary>
    /// 企业名称
    /// </summary>
    public string CompanyName { get; set; }

    /// <summary>
    /// 客户经理
    /// </summary>
    public string AccountManager { get; set; }

    /// <summary>
    /// 地址
    /// </summary>
    public string Address { get; set; }

    /// <summary>
    /// 营销片区客户经理
    /// </summary>
    public string CustomerManager { get; set; }

    /// <summary>
    /// 客户简码
    /// </summary>
    public string CustomerShortCode { get; set; }

    /// <summary>
    /// 客户许可证号
    /// </summary>
    public string LicenseCode { get; set; }

    /// <summary>
    /// 零售许可证有效期
    /// </summary>
    public string LicenseExpiryDate { get; set; }

    /// <summary>
    /// 市场类别
    /// </summary>
    public string MarketCategory { get; set; }

    /// <summary>
    /// 市场营销中心
    /// </summary>
    public string MarketingCenter { get; set; }

    /// <summary>
    /// 市场营销部
    /// </summary>
    public string MarketingDepartment { get; set; }

    /// <summary>
    /// 零售类别
    /// </summary>
    public string RetailCategory { get; set; }

    /// <summary>
    /// 当前档位等级
    /// </summary>
    public string CurrentGrade { get; set; }

    /// <summary>
    /// 当前档位
    /// </summary>
    public int CurrentLevel { get; set; }

    /// <summary>
    /// Each property takes the message field of the same name with no conversion, so a null company
    /// throws on the first read. A property added to this class keeps its default unless it is also
    /// assigned here.
    /// </summary>
    public CompanyInfo(CompanyModel company)
    {
        CompanyCode = company.CompanyCode;
        CompanyAbbreviation = company.CompanyAbbreviation;
        CompanyName = company.CompanyName;
        AccountManager = company.AccountManager;
        Address = company.Address;
        CustomerManager = company.CustomerManager;
        CustomerShortCode = company.CustomerShortCode;
        LicenseCode = company.LicenseCode;
        LicenseExpiryDate = company.LicenseExpiryDate;
        MarketCategory = company.MarketCategory;
        MarketingCenter = company.MarketingCenter;
        MarketingDepartment = company.MarketingDepartment;
        RetailCategory = company.RetailCategory;
        CurrentLevel = company.CurrentLevel;
        CurrentGrade = company.CurrentGrade;
    }
}
