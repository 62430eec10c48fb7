/*
 * Defines the XML namespace strings of the order and customer schemas as string constants.
 */
namespace Contract.Data {


    public struct Declarations_OrderSchema {
        public const string SchemaVersion = "urn.zalroren.order";
    }

    public struct Declarations_custSchema {
        public const string SchemaVersion = "urn.zalroren.cust";
    }

}
