namespace AstBomReport
{
    /// <summary>
    /// Where a template lives (kAdvance, kUser, kProject: the designer tree's root index and the
    /// low nibble of a packed key), and what CreateBomAs does with a report (the operation codes).
    /// </summary>
    public enum eReportLocation
    {
        kAdvance = 0,
        kUser = 1,
        kProject = 2,
        PredefinedReports = kAdvance,
        kSaveAsRdf = 2,
        kPrinting = 3,
        kExportToGrwmf = kPrinting,
        kExportToExcel = 4,
        kExportToHtml = 5,
        kExportToTxt = 6,
    }

    /// <summary>
    /// The kinds of objects a report lists, in the order of TemplateReportObjects and of the bits
    /// of a template's VisibleItems mask.
    /// </summary>
    public enum eSteelObjects
    {
        kBeam = 0,
        kPlate,
        kBoltPattern,
        kBoltPatternOnSite,
        kConnectorPattern,
        kBolt,
        kGrating,
        kCompoundBeam,
        kBentBeam,
        kBeamWithSawCuts,
        kBeamWithHoles,
        kArticle,
        kDetailDrawing,
        kNut,
        kWasher,
        kDetail,
        kLast,
    }

    public enum LogicItemType
    {
        kUnknown = 0,
        kArticle,
        kBeam,
        kBeamBent,
        kBeamCompound,
        kBoltShop,
        kBoltSite,
        kConnectorPattern,
        kPlate,
        kGrating,
        kDetailDrawing,
        kDetail,
    }

    /// <summary>The value of a template's &lt;Type&gt;.</summary>
    public enum eTemplateType
    {
        kNormal = 0,
        kGeneralList,
        kStructuredList,
        kMainPartsList,
        kCompoundBeamsList,
        kGeneralPartsList,
        kDerivedDocumentsStructuredList,
        kDstv,
    }

    public enum eSortType
    {
        kLexicographic = 0,
        kNumericOnly,
        kAlphaNumeric,
    }

    public enum eSortingDirection { kUp, kDown }

    public enum eModelExtractOptions { kUseDetailDwg, kUseFromDb, kUseExtractExample }

    public enum eTokenType { kTxtDetail, kTxtHeader, kPicture }

    /// <summary>The rows of TemplateDStVPart; Part - 1 of TemplateDStVTag.</summary>
    public enum eDstvPart { kHeader, kH, kZ, kW, kS, kN, kA }

    /// <summary>The seventeen tag slots of a DSTV template, in the order BomDstvTemplate reads them.</summary>
    public enum eDstvTemplatePart
    {
        kDstvTag_Header = 0,
        kDstvTagH_Beam,
        kDstvTagH_Plate,
        kDstvTagZ_Header,
        kDstvTagW_Beam,
        kDstvTagW_Plate,
        kDstvTagS_Bolt,
        kDstvTagS_BoltS,
        kDstvTagS_BoltE,
        kDstvTagS_Other,
        kDstvTagN_Beam,
        kDstvTagA_Beam,
        kDstvTagA_Plate,
        kDstvTagA_Bolt,
        kDstvTagA_BoltS,
        kDstvTagA_BoltE,
        kDstvTagA_Other,
        kA = kDstvTagA_Beam,
        kAssembly,
        kBlind,
        kHole,
        kBeveling,
        KAddStiffener,
    }

    /// <summary>The extract's drawingType.</summary>
    public enum eDrawingType { kMainPart, kSinglepart, kOverview }

    /// <summary>The extract's setBoltsType.</summary>
    public enum eBoltType { kBolt, kTieBolt }

    /// <summary>The derived-document rows of TemplateReportObjects (Key - 1), after the steel objects.</summary>
    public enum kEnumObjectTypes { COT = eSteelObjects.kLast + 1, MAINPART, SINGLEPART, GAD, OVERVIEW }

    public enum eTemplateCategory { kListReportTemplate = 1, kDstvReportTemplate = 2, kDrawingReportTemplate = 3 }

    /// <summary>A DSTV template's Exploded value.</summary>
    public enum eExplodeBoltAssemblyOptions { kNone = 0, kIntoHolesOnly = 1, kIntoHolesAndLoose = 2 }

    /// <summary>What the DSTV control shows: the tree level of the node less 3.</summary>
    public enum eDstvDisplayContent { kDstvTemplateSettings = 0, kDstvObject = 1, kDstvPart = 2 }
}
