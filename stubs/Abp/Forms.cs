// Stand-in for ABP's Bootstrap tag helpers (Volo.Abp.AspNetCore.Mvc.UI.Bootstrap): the form
// attributes, one abp-dynamic-form tag helper that renders a model's properties as form fields,
// the modal parts, and the page filter that refuses a post whose model state is invalid.
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.DataAnnotations;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding.Metadata;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Zalvotia.Ics.OrganizationUnit.Web.Selectors;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

/// <summary>
/// ABP's enum also has Large; this stub has only these two sizes.
/// </summary>
public enum AbpFormControlSize
{
    Default,
    Small
}

[AttributeUsage(AttributeTargets.Property)]
public class FormControlSizeAttribute : Attribute
{
    public AbpFormControlSize Size { get; }

    public FormControlSizeAttribute(AbpFormControlSize size)
    {
        Size = size;
    }
}

[AttributeUsage(AttributeTargets.Property)]
public class ReadOnlyInputAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Property)]
public class DynamicFormIgnoreAttribute : Attribute
{
}

/// <summary>
/// The options of a select come from the page model's property of this name.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SelectItemsAttribute : Attribute
{
    public string ItemsListPropertyName { get; }

    public SelectItemsAttribute(string itemsListPropertyName)
    {
        ItemsListPropertyName = itemsListPropertyName;
    }
}

/// <summary>
/// Renders a form posting to the current page, with the antiforgery token and a field for each
/// property of the model; the fields go where an abp-form-content child stands, else first.
/// </summary>
[HtmlTargetElement("abp-dynamic-form")]
public class AbpDynamicFormTagHelper : TagHelper
{
    private readonly IHtmlGenerator _generator;
    private readonly IStringLocalizerFactory _localizerFactory;
    private readonly MvcDataAnnotationsLocalizationOptions _localizationOptions;

    [HtmlAttributeName("abp-model")]
    public ModelExpression Model { get; set; }

    [ViewContext]
    [HtmlAttributeNotBound]
    public ViewContext ViewContext { get; set; }

    public AbpDynamicFormTagHelper(IHtmlGenerator generator, IStringLocalizerFactory localizerFactory, IOptions<MvcDataAnnotationsLocalizationOptions> localizationOptions)
    {
        _generator = generator;
        _localizerFactory = localizerFactory;
        _localizationOptions = localizationOptions.Value;
    }

    public override async Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
    {
        var content = new FormContent();
        var prefix = string.IsNullOrEmpty(Model.Name) ? "" : Model.Name + ".";
        foreach (var property in Model.ModelExplorer.Properties)
        {
            AppendField(content.Fields, property, prefix + property.Metadata.PropertyName);
        }
        context.Items[typeof(FormContent)] = content;
        var children = await output.GetChildContentAsync();

        output.TagName = "form";
        output.TagMode = TagMode.StartTagAndEndTag;
        output.Attributes.SetAttribute("method", "post");
        output.Content.AppendHtml(_generator.GenerateAntiforgery(ViewContext));
        if (!content.Placed)
        {
            output.Content.AppendHtml(content.Fields);
        }
        output.Content.AppendHtml(children);
    }

    private void AppendField(HtmlContentBuilder fields, ModelExplorer property, string name)
    {
        var metadata = property.Metadata;
        if (Attribute<DynamicFormIgnoreAttribute>(metadata) != null)
        {
            return;
        }
        var id = name.Replace('.', '_');
        var value = property.Model;
        if (metadata.TemplateHint == "HiddenInput")
        {
            fields.AppendHtml($"<input type=\"hidden\" id=\"{id}\" name=\"{name}\" value=\"{Encode(value)}\" />");
            return;
        }

        var small = Attribute<FormControlSizeAttribute>(metadata)?.Size == AbpFormControlSize.Small;
        var required = Attribute<System.ComponentModel.DataAnnotations.RequiredAttribute>(metadata) != null;
        var attributes = $"id=\"{id}\" name=\"{name}\"" + (required ? " required" : "") +
                         (Attribute<ReadOnlyInputAttribute>(metadata) != null ? " readonly" : "");
        var selectClass = small ? "form-select form-select-sm" : "form-select";
        var inputClass = small ? "form-control form-control-sm" : "form-control";

        string control;
        var selectItems = Attribute<SelectItemsAttribute>(metadata);
        var employeeSelector = Attribute<EmployeeEasySelectorAttribute>(metadata);
        if (selectItems != null)
        {
            var pageModel = ViewContext.ViewData.Model;
            var items = (IEnumerable<SelectListItem>)pageModel.GetType().GetProperty(selectItems.ItemsListPropertyName)!.GetValue(pageModel);
            control = Select(selectClass, attributes, (items ?? []).Select(i => (i.Value, i.Text)), value);
        }
        else if (employeeSelector != null)
        {
            var options = value == null ? "" : $"<option value=\"{Encode(value)}\" selected>{Encode(value)}</option>";
            control = $"<select class=\"{selectClass}\" {attributes} data-employee-selector=\"{Encode(SelectorOptions(employeeSelector))}\">{options}</select>";
        }
        else if (metadata.IsEnum)
        {
            var localizer = _localizationOptions.DataAnnotationLocalizerProvider(metadata.ContainerType, _localizerFactory);
            var options = Enum.GetNames(metadata.UnderlyingOrModelType).Select(n =>
            {
                var text = localizer[$"Enum:{metadata.UnderlyingOrModelType.Name}.{Convert.ToInt64(Enum.Parse(metadata.UnderlyingOrModelType, n))}"];
                return (n, text.ResourceNotFound ? n : text.Value);
            });
            control = Select(selectClass, attributes, (metadata.IsNullableValueType ? new[] { ("", "") } : []).Concat(options), value);
        }
        else if (metadata.DataTypeName == "Date")
        {
            var date = value is DateTime d && d != default ? d.ToString("yyyy-MM-dd") : "";
            control = $"<input type=\"date\" class=\"{inputClass}\" {attributes} value=\"{date}\" />";
        }
        else
        {
            // Only int and decimal get a number input here, and any other type gets a text input,
            // bool and long included. ABP renders a bool as a checkbox and other integer types as
            // number inputs.
            var type = metadata.UnderlyingOrModelType == typeof(int) || metadata.UnderlyingOrModelType == typeof(decimal) ? "number" : "text";
            control = $"<input type=\"{type}\" class=\"{inputClass}\" {attributes} value=\"{Encode(value)}\" />";
        }
        fields.AppendHtml($"<div class=\"mb-3\"><label class=\"form-label\" for=\"{id}\">{Encode(metadata.GetDisplayName())}{(required ? " *" : "")}</label>{control}</div>");
    }

    private static string SelectorOptions(EmployeeEasySelectorAttribute s) => JsonSerializer.Serialize(
        new { s.Url, s.GetUrl, s.ValueField, s.TextField, s.SubTextField, s.ItemsField, s.FilterField, s.MaxResultCount, s.AllowClear },
        JsonSerializerOptions.Web);

    private static string Select(string cssClass, string attributes, IEnumerable<(string Value, string Text)> options, object value)
    {
        var selected = value?.ToString();
        return $"<select class=\"{cssClass}\" {attributes}>" +
               string.Concat(options.Select(o => $"<option value=\"{Encode(o.Value)}\"{(o.Value == selected ? " selected" : "")}>{Encode(o.Text)}</option>")) +
               "</select>";
    }

    private static T Attribute<T>(Microsoft.AspNetCore.Mvc.ModelBinding.ModelMetadata metadata) where T : Attribute =>
        ((DefaultModelMetadata)metadata).Attributes.PropertyAttributes?.OfType<T>().FirstOrDefault();

    private static string Encode(object value) => HtmlEncoder.Default.Encode(value?.ToString() ?? "");

    public class FormContent
    {
        public HtmlContentBuilder Fields { get; } = new();

        public bool Placed { get; set; }
    }
}

[HtmlTargetElement("abp-form-content", TagStructure = TagStructure.WithoutEndTag)]
public class AbpFormContentTagHelper : TagHelper
{
    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        var content = (AbpDynamicFormTagHelper.FormContent)context.Items[typeof(AbpDynamicFormTagHelper.FormContent)];
        content.Placed = true;
        output.TagName = null;
        output.Content.SetHtmlContent(content.Fields);
    }
}

[HtmlTargetElement("abp-modal-header", TagStructure = TagStructure.WithoutEndTag)]
public class AbpModalHeaderTagHelper : TagHelper
{
    public string Title { get; set; }

    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        output.TagName = "div";
        output.TagMode = TagMode.StartTagAndEndTag;
        output.Attributes.SetAttribute("class", "modal-header");
        output.Content.SetHtmlContent($"<h5 class=\"modal-title\">{HtmlEncoder.Default.Encode(Title ?? "")}</h5><button type=\"button\" class=\"btn-close\" data-bs-dismiss=\"modal\"></button>");
    }
}

[HtmlTargetElement("abp-modal-body")]
public class AbpModalBodyTagHelper : TagHelper
{
    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        output.TagName = "div";
        output.Attributes.SetAttribute("class", "modal-body");
    }
}

/// <summary>
/// Cancel and Save; a refused save shows its message in the footer.
/// </summary>
[HtmlTargetElement("abp-modal-footer", TagStructure = TagStructure.WithoutEndTag)]
public class AbpModalFooterTagHelper : TagHelper
{
    /// <summary>
    /// The buttons and their texts are fixed here, whereas ABP's footer renders the buttons chosen
    /// by its buttons attribute, with localized texts.
    /// </summary>
    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        output.TagName = "div";
        output.TagMode = TagMode.StartTagAndEndTag;
        output.Attributes.SetAttribute("class", "modal-footer");
        output.Content.SetHtmlContent("<span class=\"text-danger me-auto modal-error\"></span>" +
                                      "<button type=\"button\" class=\"btn btn-secondary\" data-bs-dismiss=\"modal\">取消</button>" +
                                      "<button type=\"submit\" class=\"btn btn-primary\">保存</button>");
    }
}

/// <summary>
/// A page post whose model state is invalid is answered 400 with the fields' messages, so nothing
/// is saved.
/// </summary>
public class ModelStateValidationFilter : IAsyncPageFilter
{
    public Task OnPageHandlerSelectionAsync(PageHandlerSelectedContext context) => Task.CompletedTask;

    public async Task OnPageHandlerExecutionAsync(PageHandlerExecutingContext context, PageHandlerExecutionDelegate next)
    {
        if (HttpMethods.IsPost(context.HttpContext.Request.Method) && !context.ModelState.IsValid)
        {
            var errors = context.ModelState.Where(e => e.Value!.Errors.Count > 0)
                .Select(e => new { members = new[] { e.Key }, message = e.Value!.Errors[0].ErrorMessage });
            context.Result = new BadRequestObjectResult(new { error = new { message = "Your request is not valid!", validationErrors = errors } });
            return;
        }
        await next();
    }
}
