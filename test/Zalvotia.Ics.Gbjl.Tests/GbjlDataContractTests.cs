/*
 * Sends a monthly report DTO through System.Text.Json and back and checks that nothing is lost.
 * The report holds a member with nested project, section, department, job, position and daily
 * record, plus one item per report state.
 */
using System;
using System.Linq;
using System.Text.Json;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using Zalvotia.Ics.Gbjl.Records;
using Zalvotia.Ics.Gbjl.Records.Dtos;
using Xunit;

namespace Zalvotia.Ics.Gbjl;

public class GbjlDataContractTests
{
    [Fact]
    public void Monthly_report_with_its_member_goes_through_json_and_back()
    {
        // The same memberId and dailyId are shared by the member, its position and its daily
        // record, so these links can be checked after the round trip.
        var memberId = Guid.NewGuid();
        var dailyId = Guid.NewGuid();
        // Items get one entry per enum value in declared order: Day 1 to 3 for NoRecord,
        // Unfinished and Finished. The last assertion therefore checks that every state survives.
        var report = new GbjlDailyMonthlyReportDto
        {
            Member = new GbjlMemberDto
            {
                Id = memberId,
                Name = "Li",
                Project = new GbjlProjectDto { Id = Guid.NewGuid(), Name = "Tunnel 3" },
                Section = new GbjlSectionDto { Id = Guid.NewGuid(), Name = "A2" },
                Department = new GbjlDepartmentDto { Id = Guid.NewGuid(), Name = "Survey" },
                Job = new GbjlJobDto { Id = Guid.NewGuid(), Name = "Surveyor" },
                Position = new GbjlPositionRecordDto
                {
                    Id = Guid.NewGuid(), MemberId = memberId, DailyId = dailyId,
                    RecordTime = new DateTime(2026, 12, 3, 8, 30, 0), Latitude = 30.5f, Longitude = 114.25f
                },
                Daily = new GbjlDailyRecordDto
                {
                    Id = dailyId, MemberId = memberId, StartTime = new DateTime(2026, 12, 3, 8, 0, 0),
                    IsFinished = true, TotalSeconds = 28800
                }
            },
            Items = Enum.GetValues<GbjlDailyMemberMonthlyReportState>()
                .Select((state, i) => new GbjlDailyMonthlyReportItemDto { Day = i + 1, State = state })
                .ToList()
        };

        var json = JsonSerializer.Serialize(report);
        var back = JsonSerializer.Deserialize<GbjlDailyMonthlyReportDto>(json);

        // Serializing the result again must give identical JSON, so this catches any property that
        // fails to read back, beyond the spot checks below.
        Assert.Equal(json, JsonSerializer.Serialize(back));
        Assert.Equal("A2", back.Member.Section.Name);
        Assert.Equal(dailyId, back.Member.Position.DailyId);
        Assert.Equal(28800u, back.Member.Daily.TotalSeconds);
        Assert.Equal(new[] { GbjlDailyMemberMonthlyReportState.NoRecord, GbjlDailyMemberMonthlyReportState.Unfinished,
            GbjlDailyMemberMonthlyReportState.Finished }, back.Items.Select(item => item.State));
    }
}
