using System;

namespace BM
{
    /// <summary>
    /// 用途：输血申请信息
    /// </summary>
    public class ClinicalBillInfo
    {


         #region 定义变量
        /// <summary>
        /// Written by the IsTest setter. The IsTest getter reads TestCount instead, so this value
        /// does not decide what IsTest returns.
        /// </summary>
        private bool _isTest;
        /// <summary>
        /// Written by the IsMatch setter. The IsMatch getter reads MatchCount instead, so this
        /// value does not decide what IsMatch returns.
        /// </summary>
        private bool _isMatch;

       #endregion

        /// <summary>
        /// 编号
        /// 输血申请单编号
        /// </summary>
		  public string Id		{ get; set; }

		/// <summary>
		/// 医院编码
        /// 输血申请医院的编码
		/// </summary>
		  public string HospitalId		{ get; set; }
		
		/// <summary>
		/// 申请单编号
		/// </summary>
		  public string BillId		{ get; set; }
		
		/// <summary>
		/// 用血类型
		/// 临床用血类型编码：1)常规用血；2)急救用血；3)择期用血；4)成分用血；5)交换用血；6)自家用血
		/// </summary>
		  public string UseTypeId		{ get; set; }
		
        /// <summary>
        /// 用血类型
        /// 临床用血类型名称： 1)常规用血；2)急救用血；3)择期用血；4)成分用血；5)交换用血；6)自家用血
        /// </summary>
		  public string UseTypeName		{ get; set; }
		
		/// <summary>
		/// 住院号
		/// </summary>
		  public string InHospitalId		{ get; set; }
		
		/// <summary>
		/// 病案号
		/// </summary>
		  public string InHospitalName		{ get; set; }
		
		/// <summary>
		/// 门诊号/体检号
		/// </summary>
		  public string LocalHospitalId		{ get; set; }
		
		/// <summary>
		/// 标本号
		/// </summary>
		  public string LocalHospitalName		{ get; set; }
		
		/// <summary>
		/// 病人案例号
		/// </summary>
		  public string CaseId		{ get; set; }
		
		/// <summary>
		/// 病人姓名
		/// </summary>
		  public string Name		{ get; set; }
		
		/// <summary>
		/// 病人性别编码
		/// 性别编码;男1女0 默认为'1'
		/// </summary>
		  public string SexId		{ get; set; }
		
		/// <summary>
		/// 病人性别
		/// </summary>
		  public string SexName		{ get; set; }
		
		/// <summary>
		/// 病人年龄
		/// </summary>
		  public string Age		{ get; set; }
		
		/// <summary>
		/// 年龄单位
		/// </summary>
		  public string AgeTypeId		{ get; set; }
		
		/// <summary>
		/// 年龄单位
		/// 病人年龄不是整数，用天、月、岁、小时来表示
		/// </summary>
		  public string AgeTypeName		{ get; set; }
		
		/// <summary>
		/// 科室（病区）编码
		/// </summary>
		  public string OfficeId		{ get; set; }
		
		/// <summary>
		/// 科室（病区）名称
		/// </summary>
		  public string OfficeName		{ get; set; }
		
		/// <summary>
		/// 病床病区编码
		/// </summary>
		  public string BedAreaId		{ get; set; }
		
		/// <summary>
		/// 病床病区名称
		/// 病床病区名称
		/// </summary>
		  public string BedAreaName		{ get; set; }
		
		/// <summary>
		/// 床位号
		/// </summary>
		  public string BedNumber		{ get; set; }
		
		/// <summary>
		/// 血型
		/// 病人血型编码：1)cde；2)A；3)B；4)AB；9)未检
		/// </summary>
		  public string HistoryId		{ get; set; }
		
		/// <summary>
		/// 血型
		/// 病人血型名称：1)cde；2)A；3)B；4)AB；9)未检
		/// </summary>
		  public string HistoryName		{ get; set; }
		
		/// <summary>
		/// 孕次
		/// 病人孕次编码：0)-；1)无；2)1~5；3)>5；9)不详 病人孕次编码：1)初孕；2)1~3；3)3~5；4)6~7；5)8～10；6)>10
		/// </summary>
		  public string Pregnant		{ get; set; }
		
		/// <summary>
		/// 产次
		/// 病人孕次编码：-)-；0)无；1)初产；2)1~3胎；3)3~5胎； 4)６～7胎；5)8～10胎；6)＞10胎；9)不详
		/// </summary>
		  public string Birth		{ get; set; }
		
		/// <summary>
		/// 申请时间
		/// </summary>
		  public DateTime TransDate		{ get; set; }
		
		/// <summary>
		/// 病人病症编码
		/// 病人目前已知（已明确）的疾病（或病症）键码
		/// </summary>
		  public string IllnessId		{ get; set; }
		
		/// <summary>
		/// 诊断
		/// 病人目前已知（已明确）的疾病的名称，若查不到病症键码，则必须记入该项
		/// </summary>
		  public string Illness		{ get; set; }
		
		/// <summary>
		/// 诊断
		/// 病人目前已知（已明确）的疾病（或病症）名称
		/// </summary>
		  public string IllnessName		{ get; set; }
		
		/// <summary>
		/// 申请医生
		/// </summary>
		  public string ApplyDoctor		{ get; set; }
		
		/// <summary>
		/// 审查医生
		/// </summary>
		  public string AuditDoctor		{ get; set; }
		
		/// <summary>
		/// 送检时间
		/// </summary>
		  public DateTime RequistionDate		{ get; set; }
		
		/// <summary>
		/// 申请血型
		/// 病人血型编码：1)cde；2)A；3)B；4)AB；9)未检
		/// </summary>
		  public string BloodType		{ get; set; }
		
		/// <summary>
		/// 申请RH
		/// </summary>
		  public string BloodRh		{ get; set; }
		
		/// <summary>
		/// 备注
		/// </summary>
		  public string Other		{ get; set; }
		
		/// <summary>
		/// 申请审查状态
		/// </summary>
		  public bool Auditing		{ get; set; }
		
		/// <summary>
		/// 医嘱处理状态
		/// </summary>
		  public bool OrderState		{ get; set; }
		
		/// <summary>
		/// 存放单据是否有对应试管

		/// </summary>
		  public bool IsTest
        {
            // Derived on every read, so it always follows the counter. TestCount 0 gives false, 1
            // or 5 gives true, and a negative count also gives false.
            get
            {
                // The test is strictly greater than zero. A counter reset to 0 makes the request
                // read as untested again, whatever was last assigned to IsTest.
                if(this.TestCount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            // Assigning here only stores into _isTest, and the getter above never reads that
            // field. Setting IsTest = true while TestCount is 0 still reads back false. To mark a
            // request as tested, raise TestCount. A value written here by a binder or deserializer
            // is lost on the next read; only TestCount carries it.
            set
            {
                this._isTest = value;
            }
        }

		/// <summary>
		/// 是否配过血
		/// 当申请单有配血审核时，为true
		/// </summary>
		  public bool IsMatch
        {
            // Same rule as IsTest, driven by MatchCount. MatchCount 0 or below reads false, and 1
            // or more reads true.
            get
            {
                // The test is strictly greater than zero. Lowering MatchCount back to 0 makes the
                // request read as not cross-matched, even if IsMatch was set to true.
                if(this.MatchCount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            // Stored only in _isMatch, which the getter ignores. To record a cross-match,
            // increment MatchCount; assigning IsMatch alone never changes what IsMatch returns.
            set
            {
                this._isMatch = value;
            }
        }
		
		/// <summary>
		/// 是否发送
		/// </summary>
		  public bool IsSend		{ get; set; }
		
		/// <summary>
		/// 是否处理正文
		/// </summary>
		  public bool RemarkState		{ get; set; }
		
		/// <summary>
		/// 备注
		/// </summary>
		  public string Remark		{ get; set; }
		
		/// <summary>
		/// 试验计数器
		/// </summary>
		  public int TestCount		{ get; set; }
		
		/// <summary>
		/// 配血计数器
		/// </summary>
		  public int MatchCount		{ get; set; }
		
		/// <summary>
		/// 紧急标志
		/// 存放“急”与“否”
		/// </summary>
		  public bool IsUrgent		{ get; set; }
		
		/// <summary>
		/// 是否不采集
		/// 存放“不采集”或“空”
		/// </summary>
		  public bool NotGather		{ get; set; }
		
		/// <summary>
		/// IS病人案例表编号外键
		/// </summary>
		  public string IsCaseId		{ get; set; }
		
		/// <summary>
		/// 本地住院号
		/// </summary>
		  public string Natural		{ get; set; }
		
		/// <summary>
		/// 受理人编码
		/// </summary>
		  public string AcceptmanId		{ get; set; }
		
		/// <summary>
		/// 接受者
		/// </summary>
		  public string Acceptman		{ get; set; }
		
		/// <summary>
		/// 完成标志
		/// </summary>
		  public bool IsOver		{ get; set; }
		
		/// <summary>
		/// 输血目的
		/// </summary>
		  public string Aim		{ get; set; }
		
		/// <summary>
		/// ICD－10键码
		/// </summary>
		  public string Icd10		{ get; set; }
		
		/// <summary>
		/// 病人国籍
		/// 病人国籍编码
		/// </summary>
		  public string NationalityId		{ get; set; }
		
		/// <summary>
		/// 病人国籍名称
		/// 病人国籍名称
		/// </summary>
		  public string NationalityName		{ get; set; }
		
		/// <summary>
		/// 病人名族编码
		/// </summary>
		  public string NationId		{ get; set; }
		
		/// <summary>
		/// 病人名族名称
		/// </summary>
		  public string NationName		{ get; set; }
		
		/// <summary>
		/// 病人证件类型
		/// 1)家长身份证；2)学生证；3)身份证；4)军官证；5)警官证；6)工作证；7)户口簿；8)护照；9)其他
		/// </summary>
		  public string IdentityId		{ get; set; }
		
		/// <summary>
		/// 病人证件号
		/// </summary>
		  public string IdCard		{ get; set; }
		
		/// <summary>
		/// 病人生日
		/// </summary>
		  public DateTime Birthday		{ get; set; }
		
		/// <summary>
		/// 病人ABO类型编码
		/// </summary>
		  public string ApanageId		{ get; set; }
		
		/// <summary>
		/// 病人ABO类型
		/// </summary>
		  public string ApanageName		{ get; set; }
		
		/// <summary>
		/// 可以采血
		/// </summary>
		  public bool Allow		{ get; set; }
		
		/// <summary>
		/// 采集时间
		/// </summary>
		  public DateTime GatherDate		{ get; set; }
		
		/// <summary>
		/// 采集人
		/// </summary>
		  public string GatherMan		{ get; set; }
		
		/// <summary>
		/// 送检时间
		/// </summary>
		  public DateTime TestDate		{ get; set; }
		
		/// <summary>
		/// 送检人
		/// </summary>
		  public string Sender		{ get; set; }
		
		/// <summary>
		/// 受理时间
		/// </summary>
		  public DateTime AcceptDate		{ get; set; }
		
		/// <summary>
		/// 红细胞计数
		/// </summary>
		  public decimal Rbc		{ get; set; }
		
		/// <summary>
		/// 红细胞压积
		/// </summary>
		  public decimal Hct		{ get; set; }
		
		/// <summary>
		/// 血红蛋白
		/// </summary>
		  public decimal Hgb		{ get; set; }
		
		/// <summary>
		/// 血小板计数
		/// </summary>
		  public decimal Plt		{ get; set; }
		
		/// <summary>
		/// 谷丙转氨酶
		/// </summary>
		  public decimal Alt		{ get; set; }
		
		/// <summary>
		/// 乙肝表面抗原
		/// 结果的编码
		/// </summary>
		  public string HbsagId		{ get; set; }
		
		/// <summary>
		/// 乙肝表面抗体
		/// 结果的编码
		/// </summary>
		  public string AhbsId		{ get; set; }
		
		/// <summary>
		/// 乙肝e抗原
		/// 结果的编码
		/// </summary>
		  public string HbeayId		{ get; set; }
		
		/// <summary>
		/// 乙肝e抗体
		/// 结果的编码
		/// </summary>
		  public string HbeId		{ get; set; }
		
		/// <summary>
		/// 乙核心抗体
		/// 结果的编码
		/// </summary>
		  public string HbcId		{ get; set; }
		
		/// <summary>
		/// 丙肝抗体
		/// 结果的编码
		/// </summary>
		  public string HcvId		{ get; set; }
		
		/// <summary>
		/// 艾滋病病毒抗体
		/// 结果的编码
		/// </summary>
		  public string HivId		{ get; set; }
		
		/// <summary>
		/// 梅毒血清反流素试验
		/// 结果的编码
		/// </summary>
		  public string SypId		{ get; set; }
		
		/// <summary>
		/// 有申请无结果
		/// 为申请无结果
		/// </summary>
		  public bool NoResults		{ get; set; }
		
		/// <summary>
		/// 为采集标志
		/// 为采集标志
		/// </summary>
		  public bool NoGather		{ get; set; }
		
		/// <summary>
		/// 标志
		/// </summary>
		  public bool Flag		{ get; set; }
		
		/// <summary>
		/// 不送检的原因
		/// </summary>
		  public string ReasonId		{ get; set; }
		
		/// <summary>
		/// 是否填写
		/// </summary>
		  public string IsFill		{ get; set; }
		
		/// <summary>
		/// 检验参数PT
		/// </summary>
		  public decimal Pt		{ get; set; }
		
		/// <summary>
		/// 检验参数APTT
		/// </summary>
		  public decimal Appt		{ get; set; }
		
		/// <summary>
		/// 检验参数FIB
		/// </summary>
		  public decimal Fid		{ get; set; }
		
		/// <summary>
		/// 检验参数TT
		/// </summary>
		  public decimal Tt		{ get; set; }
		
		/// <summary>
		/// 检验参数D-D
		/// </summary>
		  public decimal Dd		{ get; set; }
		
		/// <summary>
		/// 检验参数FDP
		/// </summary>
		  public decimal Fdt		{ get; set; }

		/// <summary>
		/// 血报样本是否常规
		/// </summary>
		  public string Routine		{ get; set; }
		
		/// <summary>
		/// 其他电话
		/// </summary>
		  public string Phone		{ get; set; }
		
		/// <summary>
		/// 申请单开单医生
		/// </summary>
		  public string ApplyDRKeyCode		{ get; set; }
		
		/// <summary>
		/// 申请单开单科室
		/// </summary>
		  public string OfficeKeyCode		{ get; set; }
		
		/// <summary>
		/// 病人卡号
		/// </summary>
		  public string PatientMs		{ get; set; }

		/// <summary>
		/// 主任签字
		/// </summary>
		  public string Director		{ get; set; }
		
		/// <summary>
		/// 医师签字
		/// </summary>
		  public string Medical		{ get; set; }

		/// <summary>
		/// 返回错误信息
		/// </summary>
		  public string ReturnError		{ get; set; }
		
		/// <summary>
		/// 住院号
		/// </summary>
		  public string InhosId		{ get; set; }
		
		/// <summary>
		/// 急症是否栓塞过
		/// </summary>
		  public string Encyesis		{ get; set; }

		/// <summary>
		/// 检验参数INR
		/// </summary>
		  public decimal INR		{ get; set; }
		
		/// <summary>
		/// 病人Rh编码
		/// 病人Rh编码，1 RHC +;0 RHC -
		/// </summary>
		  public string RhC		{ get; set; }
		
		/// <summary>
		/// 病人Rh编码
		/// 病人Rh编码，1 RHE +;0 RHE -
		/// </summary>
		  public string RhE		{ get; set; }
		
		/// <summary>
		/// 计价收费
		/// </summary>
		[Validate.Validate( Validate.ValidateType.MaxLength , MaxLength = "1" )]
		  public string IsCharge		{ get; set; }
		
		/// <summary>
		/// 记账地点
		/// </summary>
		[Validate.Validate( Validate.ValidateType.MaxLength , MaxLength = "1" )]
		  public string ChargePlace		{ get; set; }
		
		/// <summary>
		/// 结算状态
		/// </summary>
		[Validate.Validate( Validate.ValidateType.MaxLength , MaxLength = "1" )]
		  public string SettleState		{ get; set; }
		
		/// <summary>
		/// 是否急诊
		/// </summary>
		[Validate.Validate( Validate.ValidateType.MaxLength , MaxLength = "1" )]
		  public string IsEmergency		{ get; set; }
		
		  /// <summary>
		  /// From here to the end of the class the properties carry no Validate attribute, unlike
		  /// IsCharge, ChargePlace, SettleState and IsEmergency above, which are each limited to a
		  /// MaxLength of "1".
		  /// </summary>
		  public string ApprovalBarCode		{ get; set; }
		
		  public string MutualFundId		{ get; set; }
		
		  public string HospitalCode		{ get; set; }
		
		  public string Iftrans		{ get; set; }
		
		  public string ReplaceLiquid		{ get; set; }
		
		  public string Reason		{ get; set; }
		
		  public string HISId		{ get; set; }
		
		  public string OrderNumber		{ get; set; }

    }

}
