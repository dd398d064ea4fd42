/*
 * Read maps are checked so every DTO member has a source; input maps copy each input member onto
 * the entity. Entity members an input lacks, such as Id, CreationTime or a tag's Code on update,
 * are left as they were, which is why the services set Id and CreationTime themselves.
 */
using AutoMapper;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning;

/// <summary>
/// Entities to DTOs (a child's InfoName is its site's Name), and inputs onto entities, where every
/// input member must reach the entity.
/// </summary>
public class TunnelPositioningApplicationAutoMapperProfile : Profile
{
    public TunnelPositioningApplicationAutoMapperProfile()
    {
        CreateMap<TunnelPositioningInfo, TunnelPositioningInfoDto>();
        // One input serves create and update, so an update overwrites all four site fields, nulls
        // included.
        CreateMap<CreateUpdateTunnelPositioningInfoDto, TunnelPositioningInfo>(MemberList.Source);

        CreateMap<TunnelPositioningLabel, TunnelPositioningLabelDto>();
        CreateMap<CreateTunnelPositioningLabelDto, TunnelPositioningLabel>(MemberList.Source);
        CreateMap<UpdateTunnelPositioningLabelDto, TunnelPositioningLabel>(MemberList.Source);

        CreateMap<TunnelPositioningCar, TunnelPositioningCarDto>();
        CreateMap<CreateTunnelPositioningCarDto, TunnelPositioningCar>(MemberList.Source);
        CreateMap<UpdateTunnelPositioningCarDto, TunnelPositioningCar>(MemberList.Source);

        CreateMap<TunnelPositioningDailyProgress, TunnelPositioningDailyProgressDto>();
        CreateMap<CreateTunnelPositioningDailyProgressDto, TunnelPositioningDailyProgress>(MemberList.Source);
        // The update input has only the two progress figures, so a record's site and date never
        // change on update.
        CreateMap<UpdateTunnelPositioningDailyProgressDto, TunnelPositioningDailyProgress>(MemberList.Source);

        CreateMap<TunnelPositioningMenber, TunnelPositioningMenberDto>();
        CreateMap<CreateTunnelPositioningMenberDto, TunnelPositioningMenber>(MemberList.Source);
        CreateMap<UpdateTunnelPositioningMenberDto, TunnelPositioningMenber>(MemberList.Source);
    }
}
