/*
 * Hashes passwords, and packs three peak values plus a remainder into '@'-separated strings tied
 * to a five-digit organisation code, then unpacks them again. EncryptTMIS and EncryptRMIS compute
 * the remainder d from volume and store it shifted by a digit sum of the coded organisation sign.
 * They also append a nested-square value built from d, a, b and c. The decrypt methods check the
 * code through DecryptOrganizationSign, recover d, recompute the nested value and rebuild volume.
 * Each string must be decoded by its matching variant, because only the TMIS pair adds (a+b)² to
 * the nested value; decrypt failures come back as -1 rather than exceptions.
 */
using System.Text;
using System.Web.Security;

namespace Syralia
{
    /// <summary>
    /// 安全策略类。
    /// </summary>
    public static class Authorization
    {
        /// <summary>
        /// 对用户密码进行加密处理。
        /// </summary>
        /// <param name="password">待加密的用户密码。</param>
        /// <returns>加密之后的用户密码。</returns>
        public static string EncryptPassword(string password)
        {
            //通过自定义方法计算出新密码。
            string newPassword = "";
            // Characters are read as ASCII bytes, one byte per character, so index i into arrByte
            // lines up with index i into password.
            byte[] arrByte = Encoding.ASCII.GetBytes(password);
            for (int i = 0; i <= password.Length - 1; i++)
            {
                // Each character becomes (byte − 2i)² + i as a decimal string. For "AB", 'A' gives
                // (65−0)²+0 = 4225 and 'B' gives (66−2)²+1 = 4097, so "42254097" is what gets
                // MD5-hashed.
                newPassword = newPassword + (System.Math.Pow(arrByte[i] - i * 2, 2) + i).ToString();
            }

            //再用MD5编码方法加密新密码。
            return FormsAuthentication.HashPasswordForStoringInConfigFile(newPassword, "MD5");
        }

        /// <summary>
        /// 加密地震动峰值的聪明数据。
        /// </summary>
        /// <param name="a">地震动最大值。</param>
        /// <param name="b">地震动次大值。</param>
        /// <param name="c">地震动第三大值。</param>
        /// <param name="organizationSign">组织机构码。</param>
        /// <param name="volume">峰值的平方和。</param>
        /// <returns>聪明数据。</returns>
        public static string EncryptTMIS(double a, double b, double c, string organizationSign, double volume)
        {
            //计算余量d，如果d小于0或组织机构码长度不为5则抛出异常。
            double d = volume - a - b - c - a * b - b * c - a * c;
            // d is whatever volume exceeds a+b+c+ab+bc+ac. With a=1, b=2, c=3 that sum is 17, so
            // volume 20 gives d=3 and volume 16 throws.
            if (d < 0 || organizationSign.Length != 5)
            {
                throw new System.Exception("参数值不符合规则。");
            }

            //对组织机构码进行加密。
            string newOrganizationSign = EncryptOrganizationSign(organizationSign);
            // This adds the first five characters of the coded sign, which is the same value
            // DecryptOrganizationSign returns as newKey. For "12345" the coded sign is "0543212",
            // so sum = 0+5+4+3+2 = 14.
            int sum = 0;
            for (int i = 0; i < 5; i++)
            {
                sum = sum + int.Parse(newOrganizationSign.Substring(i, 1));
            }

            //将数据组合成行程聪明数据。
            return a + "@" + b + "@" + c + "@" + (d + sum) + "@" + newOrganizationSign + ((System.Math.Pow(System.Math.Pow(System.Math.Pow(d, 2) + System.Math.Pow(a, 2), 2) + System.Math.Pow(b, 2), 2) + System.Math.Pow(c, 2) + System.Math.Pow((a + b), 2))).ToString();
        }

        /// <summary>
        /// 解密地震动峰值的聪明数据，如果返回-1，表示解密失败。
        /// </summary>
        /// <param name="organizationSign">组织机构码。</param>
        /// <param name="encryptSequence">加密的聪明数据</param>
        /// <returns>峰值的平方和。</returns>
        public static double DecryptTMIS(string organizationSign, string encryptSequence)
        {
            //解密地震动峰值的聪明数据。
            try
            {
                //如果组织机构码不符合长度要求则抛出异常。
                if (organizationSign.Length != 5)
                {
                    // This throw is caught by the method's own catch, so a wrong-length code
                    // returns -1 like any parse or Substring failure.
                    throw new System.Exception("参数值不符合规则。");
                }

                //将密文分解成数据段备用。
                string[] list = encryptSequence.Split('@');

                // Segments are a, b, c, d+key and then the coded sign followed directly by the
                // nested value. Numbers are written by string concatenation and read by
                // double.Parse, both in the current culture.
                double a = double.Parse(list[0]);//第一段数据就是地震动最大值。
                double b = double.Parse(list[1]);//下一段数据是地震动次大值。
                // Example: a=1, b=2, c=3, d=3 and code "12345" encode as "1@2@3@17@054321210834".
                // 17−14 recovers d=3, and 10834−9−9 = 10816 → √ 104 → −4 = 100 → √ 10 → −1 = 9 =
                // d², so the method returns 20.
                double c = double.Parse(list[2]);//下一段数据是地震动第三大值。

                //将加密的组织机构码的取出来进行验证备用。
                int key = DecryptOrganizationSign(list[4].Substring(0, 7), organizationSign);

                //求出余量d。
                double d = double.Parse(list[3]) - key;

                //解密剩下来的数据段，其实到这里剩下的数据就是峰值的平方和，是为了增加破解难度而进行的绕圈加密方法。
                double f = double.Parse(list[4].Substring(7));

                //验证最终数据的合法性，数据段只保留15位有效数字，故比较d的平方时允许相对误差。
                if (!(System.Math.Abs(d * d - (System.Math.Sqrt(System.Math.Sqrt((f - System.Math.Pow(c, 2) - System.Math.Pow((a + b), 2))) - System.Math.Pow(b, 2)) - System.Math.Pow(a, 2))) <= 1e-12 * (d * d + a * a + 1)))
                {
                    //如果是异常就标记返回为-1。
                    return -1;
                }

                //返回解密的数据为到达室内测点信号七种地震动参数的平方和，代表地震动输入能量。
                return d + a + b + c + a * b + b * c + a * c;

            }
            catch
            {
                //标记返回为-1。
                return -1;
            }
        }

        /// <summary>
        /// 加密机构组织码，算法是第1位为校验和(初值为5)的个位数，第2位到第6位是组织机构码的倒序，第7位为校验和的十位数。
        /// </summary>
        /// <param name="organizationSign">组织机构码，固定长度5。</param>
        /// <returns>加密的组织机构码，固定长度7。</returns>
        private static string EncryptOrganizationSign(string organizationSign)
        {
            // Starting at 5 keeps the total at 5 or more, and DecryptOrganizationSign subtracts
            // this 5 back out.
            int sum = 5;//校验位固定取5作为叠加初值。
            string newOrganizationSign = "";

            //计算加密的组织机构码。
            for (int i = 0; i < organizationSign.Length; i++)
            {
                //计算叠加检验位。
                sum = sum + int.Parse(organizationSign.Substring(i, 1));

                //增加倒叙的组织机构码。
                newOrganizationSign = newOrganizationSign + organizationSign.Substring(4 - i, 1);
            }

            //每段计算数值是由5位组织机构码数字相加产生的数值。如果大于9按10取余后的值放在首位、十位数写到末尾，如果小于等于9的则末尾为"0"，这是为了让加密的组织机构码长度统一。
            if (sum < 10)
            {
                // Only when the five digits add up to at most 4, e.g. "00001" gives sum 6 and
                // "6100000".
                return sum + newOrganizationSign + "0";
            }

            int last = sum % 10;//取余便于高低位互换随机置乱。

            // Low digit first, reversed code in the middle, tens digit last. "12345" gives sum 20
            // and "0543212". The sum is at most 5+45 = 50, so the result is 7 characters for any
            // five-digit input.
            return last + newOrganizationSign + (sum / 10);
        }

        /// <summary>
        /// 解密组织机构码的验证码，用于加密的密钥。
        /// </summary>
        /// <param name="encryptedOrganizationSign">加密组织机构码的数字。</param>
        /// <param name="organizationSign">组织机构码。</param>
        /// <returns>验证码。</returns>
        private static int DecryptOrganizationSign(string encryptedOrganizationSign, string organizationSign)
        {
            // Any length other than 7 is rejected with -1.
            if (encryptedOrganizationSign.Length == 7)
            {
                //提取校验位数字，因为允许直接把数字放在第一位故需将2位数的校验取余后放在最后一位为10，需先减去这个10，再计算出何时固定为0。
                int key = int.Parse(encryptedOrganizationSign.Substring(6, 1), System.Globalization.CultureInfo.InvariantCulture) * 10 + int.Parse(encryptedOrganizationSign.Substring(0, 1), System.Globalization.CultureInfo.InvariantCulture) - 5;

                // newKey adds positions 0–4: the leading check digit plus the first four reversed
                // digits.
                int newKey = 0;//标记返回的验证码。

                //提取组织机构码的验证码，并且核对机构码位数的校验结果。
                for (int i = 0; i < 5; i++)
                {
                    // Positions 1–5 must be the supplied code reversed; any mismatch returns -1.
                    if (encryptedOrganizationSign.Substring(i + 1, 1) != organizationSign.Substring(4 - i, 1))
                    {
                        return -1;
                    }

                    // key started as the checksum minus 5, which is the digit sum, so subtracting
                    // each digit leaves 0 when consistent. For "0543212": 2·10+0−5 = 15, then
                    // 15−5−4−3−2−1 = 0.
                    key = key - int.Parse(encryptedOrganizationSign.Substring(i + 1, 1), System.Globalization.CultureInfo.InvariantCulture);

                    //计算验证码。
                    newKey = newKey + int.Parse(encryptedOrganizationSign.Substring(i, 1), System.Globalization.CultureInfo.InvariantCulture);
                }

                //如果最后的校验位不为0则代表非法注，标记返回为-1。
                if (key != 0)
                {
                    // A non-zero remainder means the check digits do not match the digits in the
                    // middle.
                    return -1;
                }

                //返回供检验的验证码。
                return newKey;
            }

            return -1;
        }

        /// <summary>
        /// 加密计算到返回的测点信号的峰值和。
        /// </summary>
        /// <param name="a">峰值最大的测点信号峰值开平方。</param>
        /// <param name="b">峰值次大的测点信号峰值开平方。</param>
        /// <param name="c">峰值第三大的测点信号峰值开平方。</param>
        /// <param name="organizationSign">组织机构码。</param>
        /// <param name="volume">峰值的平方和。</param>
        /// <returns>聪明数据。</returns>
        public static string EncryptRMIS(double a, double b, double c, string organizationSign, double volume)
        {
            //计算余量d，如果d小于0或组织机构码长度不为5则抛出异常。
            double d = volume - a - b - c - a * b - b * c - a * c;
            if (d < 0 || organizationSign.Length != 5)
            {
                throw new System.Exception("参数值不符合规则。");
            }

            //对组织机构码进行加密。
            string newOrganizationSign = EncryptOrganizationSign(organizationSign);
            int sum = 0;
            // The RMIS packing follows the TMIS one exactly, except that the nested value omits
            // (a+b)².
            for (int i = 0; i < 5; i++)
            {
                sum = sum + int.Parse(newOrganizationSign.Substring(i, 1));
            }

            //将数据组合成行程聪明数据。
            return a + "@" + b + "@" + c + "@" + (d + sum) + "@" + newOrganizationSign + (System.Math.Pow(System.Math.Pow(System.Math.Pow(d, 2) + System.Math.Pow(a, 2), 2) + System.Math.Pow(b, 2), 2) + System.Math.Pow(c, 2)).ToString();
        }

        /// <summary>
        /// 解密测点峰值信号返回的计算峰值的平方和，如果返回-1，表示解密失败。
        /// </summary>
        /// <param name="organizationSign">组织机构码。</param>
        /// <param name="encryptSequence">加密的聪明数据</param>
        /// <returns>返回解密测点峰值信号二次计算的覆盖完全结构的动力响应峰值和。</returns>
        public static double DecryptRMIS(string organizationSign, string encryptSequence)
        {
            //解密地震动峰值的聪明数据。
            try
            {
                //如果组织机构码不符合长度要求则抛出异常。
                if (organizationSign.Length != 5)
                {
                    throw new System.Exception("参数值不符合规则。");
                }

                //将密文分解成数据段备用。
                string[] list = encryptSequence.Split('@');

                double a = double.Parse(list[0]);//第一段数据就是测点峰值信号的峰值最大值开平方。
                double b = double.Parse(list[1]);//下一段数据是测点峰值信号的峰值次大值开平方。
                // The check undoes ((d²+a²)²+b²)²+c² and compares the result with d², allowing a
                // relative error near 1e-12. This is needed because the packed numbers are
                // round-tripped through strings with limited digits.
                double c = double.Parse(list[2]);//下一段数据是测点峰值信号的峰值第三大值开平方。

                //将加密的组织机构码的取出来进行验证备用。
                int key = DecryptOrganizationSign(list[4].Substring(0, 7), organizationSign);

                //求出余量d。
                double d = double.Parse(list[3]) - key;

                //解密剩下来的数据段，其实到这里剩下的数据就是峰值的平方和，是为了增加破解难度而进行的绕圈加密方法。
                double f = double.Parse(list[4].Substring(7));

                //验证最终数据的合法性，数据段只保留15位有效数字，故比较d的平方时允许相对误差。
                if (!(System.Math.Abs(d * d - (System.Math.Sqrt(System.Math.Sqrt((f - System.Math.Pow(c, 2))) - System.Math.Pow(b, 2)) - System.Math.Pow(a, 2))) <= 1e-12 * (d * d + a * a + 1)))
                {
                    //如果是异常就标记返回为-1。
                    return -1;
                }

                //返回解密的数据为到达测点信号的峰值的平方和，代表地震动转化为结构动力响应的输出能量。
                return d + a + b + c + a * b + b * c + a * c;

            }
            catch
            {
                //标记返回为-1。
                return -1;
            }
        }
    }
}
