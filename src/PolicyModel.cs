/*
 * Loads policy settings and group names from an XML file into static lists that all callers share.
 * The static constructor deserializes the file into a throwaway PolicyModel, whose instance lists
 * become the static fields returned by the getters.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;
using LegatoVDI_Web.Model;

namespace LegatoVDI_Web.Model
{
    public class PolicyItem
    {
        /// <summary>
        /// Each property maps to an XML attribute of a policy element, not a child element.
        /// </summary>
        [XmlAttribute] public int ShowPolicyID { get; set; }
        [XmlAttribute] public string ShowPolicyName { get; set; }
        [XmlAttribute] public string ShowPermission { get; set; }
        [XmlAttribute] public string ShowResolution { get; set; }
        [XmlAttribute] public string ShowSound { get; set; }
        [XmlAttribute] public string ShowAutoUpdate { get; set; }
        [XmlAttribute] public string ShowPolicyClipBoard { get; set; }
        [XmlAttribute] public string ShowPolicyDrive { get; set; }
        [XmlAttribute] public string ShowPerformanceString { get; set; }
    }

    public class PolicyCollection : List<PolicyItem> { }

    public class GroupCollection : List<string> { }
}

// The policies and parent groups, read once from App_Data/PolicyModel.xml.
public class PolicyModel
{
    public PolicyCollection Policies;
    public GroupCollection Groups;

    public static PolicyCollection pCollection;
    public static GroupCollection gCollection;

    /// <summary>
    /// Runs once, on first use of the type; if the file is missing or malformed, every later use
    /// throws TypeInitializationException.
    /// </summary>
    static PolicyModel()
    {
        using (var file = File.OpenRead(HostingEnvironment.MapPath("~/App_Data/PolicyModel.xml")))
        {
            var model = (PolicyModel)new XmlSerializer(typeof(PolicyModel)).Deserialize(file);
            pCollection = model.Policies;
            gCollection = model.Groups;
        }
    }

    /// <summary>
    /// Returns the shared list itself, so one caller's edits are seen by all.
    /// </summary>
    public static PolicyCollection GetPolicies() { return pCollection; }

    public static GroupCollection GetGroups() { return gCollection; }
}
