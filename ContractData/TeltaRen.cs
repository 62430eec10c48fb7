/*
 * Defines the XML contract for placing an order: an Order that holds an item list and a Customer
 * with an Address, wrapped in PlaceOrderMsg and answered with TrackOrderMsg through the
 * IOrderService interface. Each data class pairs a public field carrying the XmlElement mapping
 * with an XmlIgnore property over it, so XmlSerializer reads and writes only the fields. Int
 * members carry a Specified flag that their setter raises, and reference members create an empty
 * child on first read. ServiceAdapter4IOrderService implements PlaceOrder by passing the incoming
 * order to OSI.AcceptOrder and wrapping the returned string in the reply.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Contract;
using Contract.Data;
using TeltaRen.Internals;

#region Order Places
#region Customer
namespace Contract.Data {
    #pragma warning disable 1591

    /// <remarks/>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer", Namespace="urn.zalroren.cust")]
    [System.Xml.Serialization.XmlRootAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Customer {
        /// <summary>
        /// XmlSerializer writes public fields, so the mapping sits on the field and the property is
        /// XmlIgnore to keep the value from being written twice. With IsNullable=false, a null
        /// string is left out of the XML rather than written as a nil element.
        /// </summary>
        [XmlElement(ElementName="Name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __Name;
        [XmlIgnore]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [XmlElement(ElementName="Firstname", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __Firstname;
        [XmlIgnore]
        public string Firstname {
            get {
                return this.__Firstname;
            }
            set {
                this.__Firstname = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs a member with a public bool named after it plus Specified, so
        /// __AgeSpecified decides whether the Age element is written at all. While it is false the
        /// int is omitted even when it holds 0, and on reading the serializer sets it to true when
        /// the element is present.
        /// </summary>
        [XmlElement(ElementName="Age", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="int", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Int32 __Age;
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Boolean __AgeSpecified;
        [XmlIgnore]
        public System.Int32 Age {
            get {
                return this.__Age;
            }
            set {
                this.__Age = value;
                // Assigning through the property always marks the value present, so Age = 0 still
                // produces an Age element. Omitting it again needs __AgeSpecified set back to
                // false directly.
                this.__AgeSpecified = true;
            }
        }
        
        [XmlElement(Type=typeof(Address), ElementName="Homeaddress", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Address __Homeaddress;
        [XmlIgnore]
        public Address Homeaddress {
            get {
                // Reading Homeaddress never returns null: the first read stores a new empty
                // Address. After any read, the next serialization writes a Homeaddress element
                // even if none of its fields were set. Assigning null undoes this.
                if ((this.__Homeaddress == null)) {
                    this.__Homeaddress = new Address();
                }
                return this.__Homeaddress;
            }
            set {
                this.__Homeaddress = value;
            }
        }
    }
    #pragma warning restore 1591
}
#endregion
#region Address
namespace Contract.Data {
    #pragma warning disable 1591

    /// <remarks/>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address", Namespace="urn.zalroren.cust")]
    [System.Xml.Serialization.XmlRootAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Address {
        [XmlElement(ElementName="Streetname", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __Streetname;
        [XmlIgnore]
        public string Streetname {
            get {
                return this.__Streetname;
            }
            set {
                this.__Streetname = value;
            }
        }
        
        /// <summary>
        /// Nr is mapped as a string, not an int, so any text is accepted as the house number.
        /// </summary>
        [XmlElement(ElementName="Nr", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __Nr;
        [XmlIgnore]
        public string Nr {
            get {
                return this.__Nr;
            }
            set {
                this.__Nr = value;
            }
        }
        
        [XmlElement(ElementName="City", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __City;
        [XmlIgnore]
        public string City {
            get {
                return this.__City;
            }
            set {
                this.__City = value;
            }
        }
        
        [XmlElement(ElementName="ZIP_x0020_Code", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.cust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __ZIP_x0020_Code;
        [XmlIgnore]
        public string ZIP_x0020_Code {
            get {
                return this.__ZIP_x0020_Code;
            }
            set {
                this.__ZIP_x0020_Code = value;
            }
        }
    }
    #pragma warning restore 1591
}
#endregion

#region OrderItem
namespace Contract.Data {
    #pragma warning disable 1591
    /// <remarks/>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItem", Namespace="urn.zalroren.order")]
    [System.Xml.Serialization.XmlRootAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class OrderItem {
        [XmlElement(ElementName="Item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string", Namespace="urn.zalroren.order")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __Item;
        [XmlIgnore]
        public string Item {
            get {
                return this.__Item;
            }
            set {
                this.__Item = value;
            }
        }
        
        [XmlElement(ElementName="Amount", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="int", Namespace="urn.zalroren.order")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Int32 __Amount;
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Boolean __AmountSpecified;
        [XmlIgnore]
        public System.Int32 Amount {
            get {
                return this.__Amount;
            }
            set {
                this.__Amount = value;
                // As with Customer.Age, assigning Amount marks it present. An item whose Amount
                // was never assigned is written without an Amount element.
                this.__AmountSpecified = true;
            }
        }
    }
    #pragma warning restore 1591
}
#endregion

#region Order
namespace Contract.Data {
    #pragma warning disable 1591
    /// <remarks/>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Order", Namespace="urn.zalroren.order")]
    [System.Xml.Serialization.XmlRootAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Order {
        [XmlElement(Type=typeof(OrderItemList), ElementName="Items", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Namespace="urn.zalroren.order")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OrderItemList __Items;
        [XmlIgnore]
        public OrderItemList Items {
            get {
                // Like Homeaddress, Items and Customer are created empty on first read. Code can
                // therefore write order.Items.OrderItems.Item = "x" without allocating the chain
                // first. Each such read also adds that element to the output.
                if ((this.__Items == null)) {
                    this.__Items = new OrderItemList();
                }
                return this.__Items;
            }
            set {
                this.__Items = value;
            }
        }
        
        [XmlElement(Type=typeof(Customer), ElementName="Customer", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Namespace="urn.zalroren.order")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Customer __Customer;
        [XmlIgnore]
        public Customer Customer {
            get {
                if ((this.__Customer == null)) {
                    this.__Customer = new Customer();
                }
                return this.__Customer;
            }
            set {
                this.__Customer = value;
            }
        }
    }
    #pragma warning restore 1591
}
#endregion
#region OrderItemList
namespace Contract.Data {
    #pragma warning disable 1591
    /// <remarks/>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemList", Namespace="urn.zalroren.order")]
    [System.Xml.Serialization.XmlRootAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class OrderItemList {
        /// <summary>
        /// The list keeps a single OrderItem in one field, not an array or collection, so an Order
        /// built from these classes carries one item. Its getter creates that item on first read,
        /// like the other reference members.
        /// </summary>
        [XmlElement(Type=typeof(OrderItem), ElementName="OrderItems", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Namespace="urn.zalroren.order")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OrderItem __OrderItems;
        [XmlIgnore]
        public OrderItem OrderItems {
            get {
                if ((this.__OrderItems == null)) {
                    this.__OrderItems = new OrderItem();
                }
                return this.__OrderItems;
            }
            set {
                this.__OrderItems = value;
            }
        }
    }
    #pragma warning restore 1591
}
#endregion
#endregion

#region Track Order Response
#region ServiceAdapter4IOrderService
namespace Contract.Adapters {
    /// <summary>
    /// This class provides all mapping logic to process data coming in as a message of type PlaceOrderMsg
    /// </summary>
    public class ServiceAdapter4IOrderService : IOrderService {
        /// <summary>
        /// This implements the transformation logic of the operation 'PlaceOrder'.
        /// </summary>
        public virtual TrackOrderMsg PlaceOrder(PlaceOrderMsg pom) {
            // The new reply leaves anyElement and anyAttribute null, so trackingOrder is its only
            // content.
            var __result = new TrackOrderMsg();
            // pom.order is passed on unchanged. A null pom throws a NullReferenceException here,
            // while a null order is handed on to AcceptOrder.
            __result.trackingOrder = TeltaRen.Internals.OSI.AcceptOrder(pom.order);
            return __result;
        }
    }
}
#endregion

#region OSI
namespace TeltaRen.Internals {
    /// <summary>
    /// Order Services Implementation
    /// </summary>
    public class OSI {
        /// <summary>
        /// This is the static entry point that the adapter calls with the deserialized order. The
        /// string it returns is what the caller receives as trackingOrder.
        /// </summary>
        static public string AcceptOrder(Order order) {
            return "XYZ";
        }
    }
}
#endregion

#region Contract.IOrderService
namespace Contract {
    /// <summary>
    /// Defines the webservice
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:zalroren.services")]
    public interface IOrderService {
        /// <summary>
        /// ServiceAdapter4IOrderService implements this operation: the request wraps an Order and
        /// the reply wraps a tracking string.
        /// </summary>
        TrackOrderMsg PlaceOrder(PlaceOrderMsg pom);
    }
}
#endregion
#endregion


#region Track Order
#region TrackOrderMsg
namespace Contract {
    #pragma warning disable 1591

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:zalroren.msg")]
    [Serializable()]
    public class TrackOrderMsg {
        /// <remarks/>
        public string trackingOrder;
        /// <summary>
        /// When reading, XmlAnyElement gathers child elements that match no other member, and
        /// writing emits them again. Extra content in a message therefore survives a read-write
        /// round trip.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] anyElement;

        /// <summary>
        /// XmlAnyAttribute does the same for attributes that map to no member.
        /// </summary>
        [XmlAnyAttribute]
        public System.Xml.XmlAttribute[] anyAttribute;
    }
    #pragma warning restore 1591
}
#endregion
#region PlaceOrderMsg
namespace Contract {
    #pragma warning disable 1591

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:zalroren.msg")]
    [Serializable()]
    public class PlaceOrderMsg {
        /// <remarks/>
        public Order order;
        /// <summary>
        /// Unmapped elements are captured here the same way as in TrackOrderMsg, so extra elements
        /// sent alongside the Order are kept.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] anyElement;

        /// <summary>
        /// Unmapped attributes of the request end up here.
        /// </summary>
        [XmlAnyAttribute]
        public System.Xml.XmlAttribute[] anyAttribute;
    }
    #pragma warning restore 1591
}
#endregion
#endregion
