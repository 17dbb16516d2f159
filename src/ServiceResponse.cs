/*
 * Wraps results of type T with a status and message for data contract serialization.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace smartBrokerSuiteIB_V1_Wrapper
{
    [DataContract]
    public class ServiceResponse<T>
    {
        /// <summary>
        /// Data starts empty, not null, until a caller assigns one.
        /// </summary>
        private IList<T> _data = new List<T>();

        [DataMember]
        public IList<T> Data { get { return _data; } set { _data = value; } }

        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Message { get; set; }
    }
}
