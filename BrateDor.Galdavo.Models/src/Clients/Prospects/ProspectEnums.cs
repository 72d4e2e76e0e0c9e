/*
 * Enums that classify sales prospects by rating, source and status. Each one starts at None = 0,
 * so an unset value reads as None, and the other members have explicit numbers.
 */
namespace BrateDor.Galdavo.Models.Clients.Prospects;

public enum ProspectRating
{
    None = 0,
    Acquired = 1,
    Active = 2,
    MarketFailed = 3,
    ProjectCancelled = 4,
    Shutdown = 5
}

public enum ProspectSource
{
    None = 0,
    Advertisement = 1,
    ColdCall = 2,
    EmployeeReferral = 3,
    ExternalReferral = 4,
    OnlineStore = 5,
    Partner = 6,
    PublicRelations = 7,
    SalesEmail = 8,
    SeminarPartner = 9,
    InternalSeminar = 10,
    TradeShow = 11,
    WebDownload = 12,
    WebResearch = 13,
    Chat = 14
}

public enum ProspectStatus
{
    None = 0,
    AttemptedToContact = 1,
    ContactInFuture = 2,
    Contacted = 3,
    JunkLead = 4,
    LostLead = 5,
    NotContacted = 6,
    PreQualified = 7,
    NotQualified = 8
}
