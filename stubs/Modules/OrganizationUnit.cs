// Stand-in for the OrganizationUnit module of the larger application: the employees are the ones
// listed under "Employees" in the host settings, served to the employee selector by its API.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.OrganizationUnit.Employees.Dtos;

namespace Zalvotia.Ics.OrganizationUnit.Employees.Dtos
{
    public class EmployeeDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Phone { get; set; }

        public string DepartmentName { get; set; }
    }

    public class GetEmployeeListInput : PagedResultRequestDto
    {
        public string Filter { get; set; }
    }
}

namespace Zalvotia.Ics.OrganizationUnit.Employees
{
    public interface IEmployeeAppService
    {
        /// <summary>
        /// Null for an unknown id.
        /// </summary>
        Task<EmployeeDto> GetAsync(Guid id);

        Task<PagedResultDto<EmployeeDto>> GetListAsync(GetEmployeeListInput input);
    }

    public class EmployeeAppService : IEmployeeAppService, ITransientDependency
    {
        private readonly IConfiguration _configuration;

        public EmployeeAppService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        private List<EmployeeDto> Employees => _configuration.GetSection("Employees").Get<List<EmployeeDto>>() ?? new List<EmployeeDto>();

        public Task<EmployeeDto> GetAsync(Guid id) => Task.FromResult(Employees.FirstOrDefault(e => e.Id == id));

        public Task<PagedResultDto<EmployeeDto>> GetListAsync(GetEmployeeListInput input)
        {
            var employees = Employees.Where(e => string.IsNullOrEmpty(input.Filter) || e.Name.Contains(input.Filter)).ToList();
            return Task.FromResult(new PagedResultDto<EmployeeDto>(employees.Count, employees.Skip(input.SkipCount).Take(input.MaxResultCount).ToList()));
        }
    }

    [ApiController]
    [Route("api/ics/organization-unit/employees/employee")]
    public class EmployeeController : ControllerBase
    {
        private readonly IEmployeeAppService _employeeAppService;

        public EmployeeController(IEmployeeAppService employeeAppService)
        {
            _employeeAppService = employeeAppService;
        }

        [HttpGet]
        public Task<PagedResultDto<EmployeeDto>> GetListAsync([FromQuery] GetEmployeeListInput input) => _employeeAppService.GetListAsync(input);

        [HttpGet("{id}")]
        public async Task<ActionResult<EmployeeDto>> GetAsync(Guid id) => (ActionResult<EmployeeDto>)await _employeeAppService.GetAsync(id) ?? NotFound();
    }
}

namespace Zalvotia.Ics.OrganizationUnit.Web
{
    public class OrganizationUnitWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.OrganizationUnit.Web.Selectors
{
    /// <summary>
    /// Renders the property as a select of employees loaded from the list URL; a chosen employee
    /// not in the first page is loaded from the get URL ({id} replaced).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EmployeeEasySelectorAttribute : Attribute
    {
        public string Url { get; }
        public string GetUrl { get; }
        public string ValueField { get; }
        public string TextField { get; }
        public string SubTextField { get; }
        public string ItemsField { get; }
        public string FilterField { get; }
        public int MaxResultCount { get; }
        public bool AllowClear { get; }

        public EmployeeEasySelectorAttribute(string url, string getUrl, string valueField, string textField, string subTextField,
            string itemsField, string source, string filterField, int maxResultCount, bool allowClear, bool isFilter)
        {
            Url = url;
            GetUrl = getUrl;
            ValueField = valueField;
            TextField = textField;
            SubTextField = subTextField;
            ItemsField = itemsField;
            FilterField = filterField;
            MaxResultCount = maxResultCount;
            AllowClear = allowClear;
        }
    }
}
