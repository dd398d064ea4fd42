/*
 * Looks up an employee by id and redirects the browser to an external user-detail URL. That URL
 * carries the employee's phone number, a timestamp and an MD5 key computed from both plus a
 * project key. When the employee lookup returns null or the phone is empty, the page returns plain
 * text instead of redirecting.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Zalvotia.Ics.OrganizationUnit.Employees;
using Zalvotia.Ics.OrganizationUnit.Employees.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Home
{
    [Authorize]
    public class UserInfoModel : PageModel
    {
        private readonly IEmployeeAppService _employeeAppService;

        public UserInfoModel(IEmployeeAppService employeeAppService)
        {
            _employeeAppService = employeeAppService;
        }

        public async Task<IActionResult> OnGetAsync(Guid id)
        {
            var employee= await _employeeAppService.GetAsync(id);
            if (employee is null) {
                // The response is just the requested id as text, not an error status.
                return Content(id.ToString());
            }
            if (string.IsNullOrEmpty(employee.Phone))
            {
                return Content("电话号码为空");
            }
            return Redirect(GetSTUrl(employee.Phone));
        }


        private string GetSTUrl(string mobile)
        {
            var domain = "https://portal.example/bims";
            var pk = "YOUR_PROJECT_KEY";
            // Unix seconds with "000" appended give a millisecond-style value whose last three
            // digits are zero. For example, 1700000000 becomes "1700000000000".
            var timestamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString() + "000";
            // The key is hashed over exactly this parameter order and text, so changing either one
            // changes the key.
            var str = $"timestamp={timestamp}&requestCode={mobile}&pk={pk}";
            var key = MD5Encrypt(str);
            // The timestamp in the query must be the same string that was hashed, which is why it
            // is computed only once.
            return $"{domain}/com.bridgesoft.bims.view.org.UserDetails.d?mobile={mobile}&timestamp={timestamp}&key={key}";
        }
        /// <summary>
        /// Encoding.Default is UTF-8 on .NET Core. BitConverter yields uppercase hex pairs joined
        /// by dashes, for example "0A-1B-…". After removing the dashes and lowercasing, the result
        /// is a 32-character lowercase hex string.
        /// </summary>
        public string MD5Encrypt(string encryptString)
        {
            // 1.创建 MD5 对象（申明在System.Security.Cryptography命名空间下）
            byte[] mStreamByte = Encoding.Default.GetBytes(encryptString);
            MD5 md5 = MD5.Create();
            // 2.计算传入值的哈希函数
            byte[] bytes = md5.ComputeHash(mStreamByte);
            // 3.替换-
            string bytesResult = BitConverter.ToString(bytes).Replace("-", "");
            // 4.字母都转换成小写
            return bytesResult.ToLower();
        }
    }
}
