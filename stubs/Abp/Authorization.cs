// Stand-in for ABP's permissions and sign-in (Volo.Abp.Authorization, the account module): every
// request is one local user, and the permissions it holds are the names set true under
// "Permissions" in the host settings. [Authorize("name")] and IsGrantedAsync(name) both check them.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization;

public interface IPermissionChecker
{
    Task<bool> IsGrantedAsync(string name);
}

public class ConfigurationPermissionChecker : IPermissionChecker, ITransientDependency
{
    private readonly IConfiguration _configuration;

    public ConfigurationPermissionChecker(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(_configuration.GetValue<bool>("Permissions:" + name));
}

public class LocalUserAuthenticationHandler : AuthenticationHandler<AuthenticationSchemeOptions>
{
    public const string SchemeName = "LocalUser";

    public LocalUserAuthenticationHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder)
        : base(options, logger, encoder)
    {
    }

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var identity = new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "local") }, SchemeName);
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), SchemeName)));
    }
}

public class PermissionRequirement : IAuthorizationRequirement
{
    public string Name { get; }

    public PermissionRequirement(string name)
    {
        Name = name;
    }
}

public class PermissionRequirementHandler : AuthorizationHandler<PermissionRequirement>
{
    private readonly IPermissionChecker _permissionChecker;

    public PermissionRequirementHandler(IPermissionChecker permissionChecker)
    {
        _permissionChecker = permissionChecker;
    }

    protected override async Task HandleRequirementAsync(AuthorizationHandlerContext context, PermissionRequirement requirement)
    {
        if (await _permissionChecker.IsGrantedAsync(requirement.Name))
        {
            context.Succeed(requirement);
        }
    }
}

public class PermissionPolicyProvider : DefaultAuthorizationPolicyProvider
{
    public PermissionPolicyProvider(IOptions<AuthorizationOptions> options) : base(options)
    {
    }

    /// <summary>
    /// Any policy name that the options do not define becomes a permission requirement here,
    /// whereas ABP builds one only for a name that is a defined permission.
    /// </summary>
    public override async Task<AuthorizationPolicy> GetPolicyAsync(string policyName)
    {
        return await base.GetPolicyAsync(policyName)
               ?? new AuthorizationPolicyBuilder().AddRequirements(new PermissionRequirement(policyName)).Build();
    }
}
