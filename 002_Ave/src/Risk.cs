using Interop.NorveLin;
using System;
using System.Windows.Forms;

namespace Ave
    {
/// <summary>
/// storage for Risk - found problem data
/// </summary>
public class Risk
    {
    /// <summary>
    /// Name of risk trace type - registry, tracking cookie, file(PUP)
    /// </summary>
    public string TraceType;

    /// <summary>
    /// Name of threat as registered in spybot database
    /// </summary>
    public string Name;
    
    /// <summary>
    /// Category name - only unique for each kind of risk
    /// </summary>
    public string Category;

    /// <summary>
    /// unique Risk identification number for given category
    /// </summary>
    public uint ThreatId;

    /// <summary>
    /// authors description of risk. May be None.
    /// </summary>
    public string AdviceDescription;

    /// <summary>
    /// Authors one line description of risk
    /// </summary>
    public string ShortDescription;

    public string CategoryName;

    public string CustomData;

    public string ThreatData;

    public sbyte Found;

    public string AuthorUrl;

    public string TypeName;

    /// <summary>
    /// author
    /// </summary>
    public string Author;

    /// <summary>
    /// bool - can quarantine?
    /// </summary>
    public sbyte CanQuarantine;
    
    public sbyte OptionLevel;

    /// <summary>
    /// none, low, medium, high, very high
    /// </summary>
    public byte ThreatLevel;

    public byte CategoryId;

    /// <summary>
    /// Recomended action
    /// </summary>
    public uint AdviseType;

    /// <summary>
    /// translated AdviceType
    /// </summary>
    public string AdviseTypeStr;

    /// <summary>
    /// translated ThreatLevel
    /// </summary>
    public string ThreatLevelStr;

    /// <summary>
    /// false if data query was not successful
    /// </summary>
    public bool DataQuerySuccess;

    /// <summary>
    /// Risk constructor
    /// </summary>
    /// <param name="traceType">type of risk (registry,file,tracking cookie)</param>
    /// <param name="foundThreatName">Actualy found malware name</param>
    /// <param name="category">Or category name - only unique for each kind of risk</param>
    /// <param name="threatId">ID inside the category defining the risk type</param>
    /// <param name="com">ComMethods used for getting threat definition</param>
    public Risk(Interop.NorveLin.SBThreatDefinitions_TraceEnum traceType,string foundThreatName,string category,uint threatId,ComMethods com)
        {
        // Created outside the try, so it exists even when the query fails.
        _imageList = new ImageList();
        try
            {
            TraceType = HelperClass.EnumTranslator.Translate(traceType);
            Name = foundThreatName;
            Category = category;
            ThreatId = threatId;
            
            com.ThreatDefsController.QueryThreatData(ThreatId,out Found,out AdviceDescription,out ShortDescription,out CategoryName,out CustomData,out ThreatData,out AuthorUrl,out TypeName,out Author,out CanQuarantine,out OptionLevel,out ThreatLevel,out CategoryId,out AdviseType);
            // AdviseType arrives as a uint and is cast to the cleaner action enum only to pick its
            // translated text.
            AdviseTypeStr = HelperClass.EnumTranslator.Translate((SBScanControl_CleanerActionEnum)AdviseType);
            // ThreatLevel is a byte widened to int for the level translator.
            ThreatLevelStr = HelperClass.EnumTranslator.TranslateThreatLevel(ThreatLevel);

            // Reached only if the query and both translations succeed, so true means every queried
            // field and both translated strings are set.
            DataQuerySuccess = true;
            }
        catch (Exception)
            {
            // Any failure lands here, including in a translation; fields assigned before the
            // failing call keep their values, so check this flag before using them.
            DataQuerySuccess = false;
            }
        }

    ImageList _imageList;

    /// <summary>
    /// Risk constructor
    /// </summary>
    /// <param name="threatId">ID inside the category defining the risk type</param>
    /// <param name="com">ComMethods used for getting threat definition</param>
    public Risk(uint threatId, ComMethods com)
        {
        _imageList = new ImageList();
        try
            {
            // This overload never sets TraceType, Name or Category; they stay null.
            ThreatId = threatId;

            com.ThreatDefsController.QueryThreatData(ThreatId, out Found, out AdviceDescription, out ShortDescription, out CategoryName, out CustomData, out ThreatData, out AuthorUrl, out TypeName, out Author, out CanQuarantine, out OptionLevel, out ThreatLevel, out CategoryId, out AdviseType);
            AdviseTypeStr = HelperClass.EnumTranslator.Translate((SBScanControl_CleanerActionEnum)AdviseType);
            ThreatLevelStr = HelperClass.EnumTranslator.TranslateThreatLevel(ThreatLevel);

            DataQuerySuccess = true;
            }
        catch (Exception)
            {
            DataQuerySuccess = false;
            }
        }
    }
}
