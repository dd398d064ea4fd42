/*
 * Declares the AutoMapper maps between application DTOs and the Razor page view models for infos,
 * labels, project infos, distances, cars, daily progress records and members. Maps from a DTO to
 * an edit view model fill edit forms with existing data. Maps from a view model to a create or
 * update DTO carry submitted form data back to the service. Members are matched by name by
 * default, and only the daily progress create map adds custom rules. The web module registers
 * these profiles with validation on, so configuration errors surface at startup.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar.ViewModels;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress.ViewModels;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDistance.ViewModels;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningInfo.ViewModels;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningLabel.ViewModels;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber.ViewModels;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningProjectInfo.ViewModels;
using AutoMapper;

namespace Zalvotia.Ics.TunnelPositioning.Web;

public class TunnelPositioningWebAutoMapperProfile : Profile
{
    public TunnelPositioningWebAutoMapperProfile()
    {
        #region TunnelPositioningInfos
        // Info uses one view model for both create and edit, so a single map in each direction
        // serves both forms.
        CreateMap<TunnelPositioningInfoDto, CreateEditTunnelPositioningInfoViewModel>();
        CreateMap<CreateEditTunnelPositioningInfoViewModel, CreateUpdateTunnelPositioningInfoDto>();
        #endregion

        #region TunnelPositioningLabels

        CreateMap<TunnelPositioningLabelDto, EditTunnelPositioningLabelViewModel>();

        CreateMap<CreateTunnelPositioningLabelViewModel, CreateTunnelPositioningLabelDto>();
        CreateMap<EditTunnelPositioningLabelViewModel, UpdateTunnelPositioningLabelDto>();
        #endregion


        #region TunnelPositioningProjectInfos

        CreateMap<TunnelPositioningProjectInfoDto, EditTunnelPositioningProjectInfoViewModel>();

        CreateMap<CreateTunnelPositioningProjectInfoViewModel, CreateTunnelPositioningProjectInfoDto>();
        CreateMap<EditTunnelPositioningProjectInfoViewModel, UpdateTunnelPositioningProjectInfoDto>();
        #endregion


        #region TunnelPositioningDistances

        // Distances have only edit and update maps; there is no create map for them.
        CreateMap<TunnelPositioningDistanceDto, EditTunnelPositioningDistanceViewModel>();

        CreateMap<EditTunnelPositioningDistanceViewModel, UpdateTunnelPositioningDistanceDto>();
        #endregion


        #region TunnelPositioningCars

        CreateMap<TunnelPositioningCarDto, EditTunnelPositioningCarViewModel>();

        CreateMap<CreateTunnelPositioningCarViewModel, CreateTunnelPositioningCarDto>();
        CreateMap<EditTunnelPositioningCarViewModel, UpdateTunnelPositioningCarDto>();
        #endregion


        #region TunnelPositioningDailyProgresses

        CreateMap<TunnelPositioningDailyProgressDto, EditTunnelPositioningDailyProgressViewModel>();

        // The view model carries a single Date, while the DTO stores year, month and day as
        // separate members. Each is read from Date: a Date in year Y, month 3, day 7 yields Years
        // Y, Months 3 and Days 7.
        CreateMap<CreateTunnelPositioningDailyProgressViewModel, CreateTunnelPositioningDailyProgressDto>()
            .ForMember(_ => _.Years, opts => opts.MapFrom((s, d) =>
            {
                return s.Date.Year;
            }))
            .ForMember(_ => _.Months, opts => opts.MapFrom((s, d) =>
            {
                return s.Date.Month;
            }))
            .ForMember(_ => _.Days, opts => opts.MapFrom((s, d) =>
            {
                return s.Date.Day;
            }));
        // The update map adds no date split, so its members are matched by name only.
        CreateMap<EditTunnelPositioningDailyProgressViewModel, UpdateTunnelPositioningDailyProgressDto>();
        #endregion


        #region TunnelPositioningMenbers

        CreateMap<TunnelPositioningMenberDto, EditTunnelPositioningMenberViewModel>();

        CreateMap<CreateTunnelPositioningMenberViewModel, CreateTunnelPositioningMenberDto>();
        CreateMap<EditTunnelPositioningMenberViewModel, UpdateTunnelPositioningMenberDto>();
        #endregion

    }
}
