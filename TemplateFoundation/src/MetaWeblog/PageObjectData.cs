/*
 * Holds the members of an XML-RPC struct as public fields added to ContentData, and any of these
 * members may be absent from an incoming struct without the mapping failing.
 */
using EPiServer.XmlRpc;

namespace TemplateFoundation.MetaWeblog
{
    public class PageObjectData : ContentData
    {
        /// <summary>
        /// MappingAction.Ignore lets the XML-RPC serializer leave this field at its default when
        /// the struct lacks the member; every field here has it, so a struct with none of them
        /// still maps.
        /// </summary>
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public int mt_allow_pings;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public int page_id;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public int page_parent_id;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public string page_status;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public string page_title;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public string permaLink;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public string text_more;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public object wp_page_order;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public object wp_page_parent_id;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public string wp_page_parent_title;
        [XmlRpcMissingMapping( MappingAction.Ignore)]
        public string wp_password;
    }
}
