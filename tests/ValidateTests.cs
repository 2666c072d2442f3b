/*
 * Runs Validate's rules on one product row the way the import registers it. Check sets the static
 * lookup tables that map the file name and sheet to the ClinicApplyProduct class and its columns,
 * builds a one-row, 1-based array like an Excel range, and returns the validation message. Each
 * InlineData case breaks one flag of a combined rule.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Validate's rules on a product row as the import registers it: each flag of a combined rule
    /// is checked.
    /// </summary>
    [Collection("windows")]
    public class ValidateTests
    {
        static string Check(params object[] cells)
        {
            // The lookups are static, so every call sets them again before validating.
            Validate.Validate.assembly = typeof(DataManager.WebService.BloodOrderInfo).Assembly;
            Validate.Validate.fileNameSheetNameDictionary = new Dictionary<string, List<string>> { { "用血申请信息", new List<string> { "Sheet1", "Sheet2" } } };
            Validate.Validate.fileNameSheetClassNameDictionary = new Dictionary<string, List<string>> { { "用血申请信息", new List<string> { "ClinicApplyBillInfo", "ClinicApplyProduct" } } };
            // The list order is the column order: cell 1 is ParentId, cell 2 ProductId, cell 3
            // Amount.
            Validate.Validate.classNamePropertyNameDictionary = new Dictionary<string, List<string>> { { "ClinicApplyProduct", new List<string> { "ParentId", "ProductId", "Amount" } } };
            // Both lower bounds are 1, matching Excel ranges; a 3-cell row spans [1,1] to [1,3].
            object[,] row = (object[,])System.Array.CreateInstance(typeof(object), new[] { 1, cells.Length }, new[] { 1, 1 });
            for (int j = 0; j < cells.Length; j++)
            {
                row[1, j + 1] = cells[j];
            }
            string message = "";
            object product = Validate.Validate.GetValidateResult("用血申请信息", "Sheet2", row, ref message);
            // An object of the product type must come back exactly when the message is empty.
            Assert.Equal(message == "", product is DataManager.WebService.ClinicApplyProduct);
            return message;
        }

        /// <summary>
        /// 12345678.25 passes with 8 integer and 2 decimal digits; 123456789.0 has 9 integer digits
        /// and 1.125 has 3 decimal digits, so both fail; a numeric ParentId and a null Amount both
        /// pass.
        /// </summary>
        [Theory]
        [InlineData("B001", "0101", 12345678.25, "")]
        [InlineData("B001", null, 2.0, "ProductId 不能为空")]
        [InlineData("B001", "01011", 2.0, "ProductId的不能超长度过4")]
        [InlineData("B00000000000000000001", "0101", 2.0, "ParentId的不能超长度过20")]
        [InlineData("B001", "0101", 123456789.0, "Amount的整数部分位数不能超过8")]
        [InlineData("B001", "0101", 1.125, "Amount的小数数部分位数不能超过2")]
        [InlineData(1001.0, "0101", 2.0, "")]
        [InlineData("B001", "0101", null, "")]
        public void ProductRulesCheckEmptinessLengthAndDigits(object parentId, string productId, object amount, string message)
        {
            Assert.Equal(message, Check(parentId, productId, amount));
        }

        [Fact]
        public void CellsPastTheRowsLastColumnReadAsEmpty()
        {
            // A one-cell row has no ProductId column, so it reads as empty and fails that rule.
            Assert.Equal("ProductId 不能为空", Check("B001"));
        }
    }
}
