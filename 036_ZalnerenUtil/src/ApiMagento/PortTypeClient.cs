namespace Zalneren.Util.ApiMagento {
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PortTypeClient : System.ServiceModel.ClientBase<PortType>, PortType {
        
        public PortTypeClient() {
        }
        
        public PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        callResponse PortType.call(callRequest request) {
            return base.Channel.call(request);
        }
        
        public object call(string sessionId, string apiPath, object args) {
            callRequest inValue = new callRequest();
            inValue.sessionId = sessionId;
            inValue.apiPath = apiPath;
            inValue.args = args;
            callResponse retVal = ((PortType)(this)).call(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        multiCallResponse PortType.multiCall(multiCallRequest request) {
            return base.Channel.multiCall(request);
        }
        
        public object multiCall(string sessionId, object calls, object options) {
            multiCallRequest inValue = new multiCallRequest();
            inValue.sessionId = sessionId;
            inValue.calls = calls;
            inValue.options = options;
            multiCallResponse retVal = ((PortType)(this)).multiCall(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endSessionResponse PortType.endSession(endSessionRequest request) {
            return base.Channel.endSession(request);
        }
        
        public bool endSession(string sessionId) {
            endSessionRequest inValue = new endSessionRequest();
            inValue.sessionId = sessionId;
            endSessionResponse retVal = ((PortType)(this)).endSession(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginResponse PortType.login(loginRequest request) {
            return base.Channel.login(request);
        }
        
        public string login(string username, string apiKey) {
            loginRequest inValue = new loginRequest();
            inValue.username = username;
            inValue.apiKey = apiKey;
            loginResponse retVal = ((PortType)(this)).login(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startSessionResponse PortType.startSession(startSessionRequest request) {
            return base.Channel.startSession(request);
        }
        
        public string startSession() {
            startSessionRequest inValue = new startSessionRequest();
            startSessionResponse retVal = ((PortType)(this)).startSession(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resourcesResponse PortType.resources(resourcesRequest request) {
            return base.Channel.resources(request);
        }
        
        public apiEntity[] resources(string sessionId) {
            resourcesRequest inValue = new resourcesRequest();
            inValue.sessionId = sessionId;
            resourcesResponse retVal = ((PortType)(this)).resources(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        globalFaultsResponse PortType.globalFaults(globalFaultsRequest request) {
            return base.Channel.globalFaults(request);
        }
        
        public existsFaltureEntity[] globalFaults(string sessionId) {
            globalFaultsRequest inValue = new globalFaultsRequest();
            inValue.sessionId = sessionId;
            globalFaultsResponse retVal = ((PortType)(this)).globalFaults(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resourceFaultsResponse PortType.resourceFaults(resourceFaultsRequest request) {
            return base.Channel.resourceFaults(request);
        }
        
        public existsFaltureEntity[] resourceFaults(string sessionId, string resourceName) {
            resourceFaultsRequest inValue = new resourceFaultsRequest();
            inValue.sessionId = sessionId;
            inValue.resourceName = resourceName;
            resourceFaultsResponse retVal = ((PortType)(this)).resourceFaults(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeListResponse PortType.storeList(storeListRequest request) {
            return base.Channel.storeList(request);
        }
        
        public storeEntity[] storeList(string sessionId) {
            storeListRequest inValue = new storeListRequest();
            inValue.sessionId = sessionId;
            storeListResponse retVal = ((PortType)(this)).storeList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeInfoResponse PortType.storeInfo(storeInfoRequest request) {
            return base.Channel.storeInfo(request);
        }
        
        public storeEntity storeInfo(string sessionId, string storeId) {
            storeInfoRequest inValue = new storeInfoRequest();
            inValue.sessionId = sessionId;
            inValue.storeId = storeId;
            storeInfoResponse retVal = ((PortType)(this)).storeInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        magentoInfoResponse PortType.magentoInfo(magentoInfoRequest request) {
            return base.Channel.magentoInfo(request);
        }
        
        public magentoInfoEntity magentoInfo(string sessionId) {
            magentoInfoRequest inValue = new magentoInfoRequest();
            inValue.sessionId = sessionId;
            magentoInfoResponse retVal = ((PortType)(this)).magentoInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        directoryCountryListResponse PortType.directoryCountryList(directoryCountryListRequest request) {
            return base.Channel.directoryCountryList(request);
        }
        
        public directoryCountryEntity[] directoryCountryList(string sessionId) {
            directoryCountryListRequest inValue = new directoryCountryListRequest();
            inValue.sessionId = sessionId;
            directoryCountryListResponse retVal = ((PortType)(this)).directoryCountryList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        directoryRegionListResponse PortType.directoryRegionList(directoryRegionListRequest request) {
            return base.Channel.directoryRegionList(request);
        }
        
        public directoryRegionEntity[] directoryRegionList(string sessionId, string country) {
            directoryRegionListRequest inValue = new directoryRegionListRequest();
            inValue.sessionId = sessionId;
            inValue.country = country;
            directoryRegionListResponse retVal = ((PortType)(this)).directoryRegionList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerCustomerListResponse PortType.customerCustomerList(customerCustomerListRequest request) {
            return base.Channel.customerCustomerList(request);
        }
        
        public customerCustomerEntity[] customerCustomerList(string sessionId, filters filters) {
            customerCustomerListRequest inValue = new customerCustomerListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            customerCustomerListResponse retVal = ((PortType)(this)).customerCustomerList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerCustomerCreateResponse PortType.customerCustomerCreate(customerCustomerCreateRequest request) {
            return base.Channel.customerCustomerCreate(request);
        }
        
        public int customerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData) {
            customerCustomerCreateRequest inValue = new customerCustomerCreateRequest();
            inValue.sessionId = sessionId;
            inValue.customerData = customerData;
            customerCustomerCreateResponse retVal = ((PortType)(this)).customerCustomerCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerCustomerInfoResponse PortType.customerCustomerInfo(customerCustomerInfoRequest request) {
            return base.Channel.customerCustomerInfo(request);
        }
        
        public customerCustomerEntity customerCustomerInfo(string sessionId, int customerId, string[] attributes) {
            customerCustomerInfoRequest inValue = new customerCustomerInfoRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            inValue.attributes = attributes;
            customerCustomerInfoResponse retVal = ((PortType)(this)).customerCustomerInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerCustomerUpdateResponse PortType.customerCustomerUpdate(customerCustomerUpdateRequest request) {
            return base.Channel.customerCustomerUpdate(request);
        }
        
        public bool customerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
            customerCustomerUpdateRequest inValue = new customerCustomerUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            inValue.customerData = customerData;
            customerCustomerUpdateResponse retVal = ((PortType)(this)).customerCustomerUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerCustomerDeleteResponse PortType.customerCustomerDelete(customerCustomerDeleteRequest request) {
            return base.Channel.customerCustomerDelete(request);
        }
        
        public bool customerCustomerDelete(string sessionId, int customerId) {
            customerCustomerDeleteRequest inValue = new customerCustomerDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            customerCustomerDeleteResponse retVal = ((PortType)(this)).customerCustomerDelete(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerGroupListResponse PortType.customerGroupList(customerGroupListRequest request) {
            return base.Channel.customerGroupList(request);
        }
        
        public customerGroupEntity[] customerGroupList(string sessionId) {
            customerGroupListRequest inValue = new customerGroupListRequest();
            inValue.sessionId = sessionId;
            customerGroupListResponse retVal = ((PortType)(this)).customerGroupList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerAddressListResponse PortType.customerAddressList(customerAddressListRequest request) {
            return base.Channel.customerAddressList(request);
        }
        
        public customerAddressEntityItem[] customerAddressList(string sessionId, int customerId) {
            customerAddressListRequest inValue = new customerAddressListRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            customerAddressListResponse retVal = ((PortType)(this)).customerAddressList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerAddressCreateResponse PortType.customerAddressCreate(customerAddressCreateRequest request) {
            return base.Channel.customerAddressCreate(request);
        }
        
        public int customerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData) {
            customerAddressCreateRequest inValue = new customerAddressCreateRequest();
            inValue.sessionId = sessionId;
            inValue.customerId = customerId;
            inValue.addressData = addressData;
            customerAddressCreateResponse retVal = ((PortType)(this)).customerAddressCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerAddressInfoResponse PortType.customerAddressInfo(customerAddressInfoRequest request) {
            return base.Channel.customerAddressInfo(request);
        }
        
        public customerAddressEntityItem customerAddressInfo(string sessionId, int addressId) {
            customerAddressInfoRequest inValue = new customerAddressInfoRequest();
            inValue.sessionId = sessionId;
            inValue.addressId = addressId;
            customerAddressInfoResponse retVal = ((PortType)(this)).customerAddressInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerAddressUpdateResponse PortType.customerAddressUpdate(customerAddressUpdateRequest request) {
            return base.Channel.customerAddressUpdate(request);
        }
        
        public bool customerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData) {
            customerAddressUpdateRequest inValue = new customerAddressUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.addressId = addressId;
            inValue.addressData = addressData;
            customerAddressUpdateResponse retVal = ((PortType)(this)).customerAddressUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerAddressDeleteResponse PortType.customerAddressDelete(customerAddressDeleteRequest request) {
            return base.Channel.customerAddressDelete(request);
        }
        
        public bool customerAddressDelete(string sessionId, int addressId) {
            customerAddressDeleteRequest inValue = new customerAddressDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.addressId = addressId;
            customerAddressDeleteResponse retVal = ((PortType)(this)).customerAddressDelete(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryCurrentStoreResponse PortType.catalogCategoryCurrentStore(catalogCategoryCurrentStoreRequest request) {
            return base.Channel.catalogCategoryCurrentStore(request);
        }
        
        public int catalogCategoryCurrentStore(string sessionId, string store) {
            catalogCategoryCurrentStoreRequest inValue = new catalogCategoryCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            catalogCategoryCurrentStoreResponse retVal = ((PortType)(this)).catalogCategoryCurrentStore(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryTreeResponse PortType.catalogCategoryTree(catalogCategoryTreeRequest request) {
            return base.Channel.catalogCategoryTree(request);
        }
        
        public catalogCategoryTree catalogCategoryTree(string sessionId, string parentId, string store) {
            catalogCategoryTreeRequest inValue = new catalogCategoryTreeRequest();
            inValue.sessionId = sessionId;
            inValue.parentId = parentId;
            inValue.store = store;
            catalogCategoryTreeResponse retVal = ((PortType)(this)).catalogCategoryTree(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryLevelResponse PortType.catalogCategoryLevel(catalogCategoryLevelRequest request) {
            return base.Channel.catalogCategoryLevel(request);
        }
        
        public catalogCategoryEntityNoChildren[] catalogCategoryLevel(string sessionId, string website, string store, string categoryId) {
            catalogCategoryLevelRequest inValue = new catalogCategoryLevelRequest();
            inValue.sessionId = sessionId;
            inValue.website = website;
            inValue.store = store;
            inValue.categoryId = categoryId;
            catalogCategoryLevelResponse retVal = ((PortType)(this)).catalogCategoryLevel(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryInfoResponse PortType.catalogCategoryInfo(catalogCategoryInfoRequest request) {
            return base.Channel.catalogCategoryInfo(request);
        }
        
        public catalogCategoryInfo catalogCategoryInfo(string sessionId, int categoryId, string store, string[] attributes) {
            catalogCategoryInfoRequest inValue = new catalogCategoryInfoRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.store = store;
            inValue.attributes = attributes;
            catalogCategoryInfoResponse retVal = ((PortType)(this)).catalogCategoryInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryCreateResponse PortType.catalogCategoryCreate(catalogCategoryCreateRequest request) {
            return base.Channel.catalogCategoryCreate(request);
        }
        
        public int catalogCategoryCreate(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string store) {
            catalogCategoryCreateRequest inValue = new catalogCategoryCreateRequest();
            inValue.sessionId = sessionId;
            inValue.parentId = parentId;
            inValue.categoryData = categoryData;
            inValue.store = store;
            catalogCategoryCreateResponse retVal = ((PortType)(this)).catalogCategoryCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryUpdateResponse PortType.catalogCategoryUpdate(catalogCategoryUpdateRequest request) {
            return base.Channel.catalogCategoryUpdate(request);
        }
        
        public bool catalogCategoryUpdate(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string store) {
            catalogCategoryUpdateRequest inValue = new catalogCategoryUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.categoryData = categoryData;
            inValue.store = store;
            catalogCategoryUpdateResponse retVal = ((PortType)(this)).catalogCategoryUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryMoveResponse PortType.catalogCategoryMove(catalogCategoryMoveRequest request) {
            return base.Channel.catalogCategoryMove(request);
        }
        
        public bool catalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId) {
            catalogCategoryMoveRequest inValue = new catalogCategoryMoveRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.parentId = parentId;
            inValue.afterId = afterId;
            catalogCategoryMoveResponse retVal = ((PortType)(this)).catalogCategoryMove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryDeleteResponse PortType.catalogCategoryDelete(catalogCategoryDeleteRequest request) {
            return base.Channel.catalogCategoryDelete(request);
        }
        
        public bool catalogCategoryDelete(string sessionId, int categoryId) {
            catalogCategoryDeleteRequest inValue = new catalogCategoryDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            catalogCategoryDeleteResponse retVal = ((PortType)(this)).catalogCategoryDelete(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryAssignedProductsResponse PortType.catalogCategoryAssignedProducts(catalogCategoryAssignedProductsRequest request) {
            return base.Channel.catalogCategoryAssignedProducts(request);
        }
        
        public catalogAssignedProduct[] catalogCategoryAssignedProducts(string sessionId, int categoryId, string store) {
            catalogCategoryAssignedProductsRequest inValue = new catalogCategoryAssignedProductsRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.store = store;
            catalogCategoryAssignedProductsResponse retVal = ((PortType)(this)).catalogCategoryAssignedProducts(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryAssignProductResponse PortType.catalogCategoryAssignProduct(catalogCategoryAssignProductRequest request) {
            return base.Channel.catalogCategoryAssignProduct(request);
        }
        
        public bool catalogCategoryAssignProduct(string sessionId, int categoryId, string productId, string position, string identifierType) {
            catalogCategoryAssignProductRequest inValue = new catalogCategoryAssignProductRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.productId = productId;
            inValue.position = position;
            inValue.identifierType = identifierType;
            catalogCategoryAssignProductResponse retVal = ((PortType)(this)).catalogCategoryAssignProduct(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryUpdateProductResponse PortType.catalogCategoryUpdateProduct(catalogCategoryUpdateProductRequest request) {
            return base.Channel.catalogCategoryUpdateProduct(request);
        }
        
        public bool catalogCategoryUpdateProduct(string sessionId, int categoryId, string productId, string position, string identifierType) {
            catalogCategoryUpdateProductRequest inValue = new catalogCategoryUpdateProductRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.productId = productId;
            inValue.position = position;
            inValue.identifierType = identifierType;
            catalogCategoryUpdateProductResponse retVal = ((PortType)(this)).catalogCategoryUpdateProduct(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryRemoveProductResponse PortType.catalogCategoryRemoveProduct(catalogCategoryRemoveProductRequest request) {
            return base.Channel.catalogCategoryRemoveProduct(request);
        }
        
        public bool catalogCategoryRemoveProduct(string sessionId, int categoryId, string productId, string identifierType) {
            catalogCategoryRemoveProductRequest inValue = new catalogCategoryRemoveProductRequest();
            inValue.sessionId = sessionId;
            inValue.categoryId = categoryId;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            catalogCategoryRemoveProductResponse retVal = ((PortType)(this)).catalogCategoryRemoveProduct(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryAttributeCurrentStoreResponse PortType.catalogCategoryAttributeCurrentStore(catalogCategoryAttributeCurrentStoreRequest request) {
            return base.Channel.catalogCategoryAttributeCurrentStore(request);
        }
        
        public int catalogCategoryAttributeCurrentStore(string sessionId, string store) {
            catalogCategoryAttributeCurrentStoreRequest inValue = new catalogCategoryAttributeCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            catalogCategoryAttributeCurrentStoreResponse retVal = ((PortType)(this)).catalogCategoryAttributeCurrentStore(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryAttributeListResponse PortType.catalogCategoryAttributeList(catalogCategoryAttributeListRequest request) {
            return base.Channel.catalogCategoryAttributeList(request);
        }
        
        public catalogAttributeEntity[] catalogCategoryAttributeList(string sessionId) {
            catalogCategoryAttributeListRequest inValue = new catalogCategoryAttributeListRequest();
            inValue.sessionId = sessionId;
            catalogCategoryAttributeListResponse retVal = ((PortType)(this)).catalogCategoryAttributeList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogCategoryAttributeOptionsResponse PortType.catalogCategoryAttributeOptions(catalogCategoryAttributeOptionsRequest request) {
            return base.Channel.catalogCategoryAttributeOptions(request);
        }
        
        public catalogAttributeOptionEntity[] catalogCategoryAttributeOptions(string sessionId, string attributeId, string store) {
            catalogCategoryAttributeOptionsRequest inValue = new catalogCategoryAttributeOptionsRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.store = store;
            catalogCategoryAttributeOptionsResponse retVal = ((PortType)(this)).catalogCategoryAttributeOptions(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCurrentStoreResponse PortType.catalogProductCurrentStore(catalogProductCurrentStoreRequest request) {
            return base.Channel.catalogProductCurrentStore(request);
        }
        
        public int catalogProductCurrentStore(string sessionId, string store) {
            catalogProductCurrentStoreRequest inValue = new catalogProductCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            catalogProductCurrentStoreResponse retVal = ((PortType)(this)).catalogProductCurrentStore(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductListResponse PortType.catalogProductList(catalogProductListRequest request) {
            return base.Channel.catalogProductList(request);
        }
        
        public catalogProductEntity[] catalogProductList(string sessionId, filters filters, string store) {
            catalogProductListRequest inValue = new catalogProductListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            inValue.store = store;
            catalogProductListResponse retVal = ((PortType)(this)).catalogProductList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductInfoResponse PortType.catalogProductInfo(catalogProductInfoRequest request) {
            return base.Channel.catalogProductInfo(request);
        }
        
        public catalogProductReturnEntity catalogProductInfo(string sessionId, string productId, string store, catalogProductRequestAttributes attributes, string identifierType) {
            catalogProductInfoRequest inValue = new catalogProductInfoRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            inValue.attributes = attributes;
            inValue.identifierType = identifierType;
            catalogProductInfoResponse retVal = ((PortType)(this)).catalogProductInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCreateResponse PortType.catalogProductCreate(catalogProductCreateRequest request) {
            return base.Channel.catalogProductCreate(request);
        }
        
        public int catalogProductCreate(string sessionId, string type, string @set, string sku, catalogProductCreateEntity productData, string store) {
            catalogProductCreateRequest inValue = new catalogProductCreateRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.@set = @set;
            inValue.sku = sku;
            inValue.productData = productData;
            inValue.store = store;
            catalogProductCreateResponse retVal = ((PortType)(this)).catalogProductCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductUpdateResponse PortType.catalogProductUpdate(catalogProductUpdateRequest request) {
            return base.Channel.catalogProductUpdate(request);
        }
        
        public bool catalogProductUpdate(string sessionId, string productId, catalogProductCreateEntity productData, string store, string identifierType) {
            catalogProductUpdateRequest inValue = new catalogProductUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.productData = productData;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductUpdateResponse retVal = ((PortType)(this)).catalogProductUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductMultiUpdateResponse PortType.catalogProductMultiUpdate(catalogProductMultiUpdateRequest request) {
            return base.Channel.catalogProductMultiUpdate(request);
        }
        
        public bool catalogProductMultiUpdate(string sessionId, string[] productIds, catalogProductCreateEntity[] productData, string store, string identifierType) {
            catalogProductMultiUpdateRequest inValue = new catalogProductMultiUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productIds = productIds;
            inValue.productData = productData;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductMultiUpdateResponse retVal = ((PortType)(this)).catalogProductMultiUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductSetSpecialPriceResponse PortType.catalogProductSetSpecialPrice(catalogProductSetSpecialPriceRequest request) {
            return base.Channel.catalogProductSetSpecialPrice(request);
        }
        
        public int catalogProductSetSpecialPrice(string sessionId, string productId, string specialPrice, string fromDate, string toDate, string store) {
            catalogProductSetSpecialPriceRequest inValue = new catalogProductSetSpecialPriceRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.specialPrice = specialPrice;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            inValue.store = store;
            catalogProductSetSpecialPriceResponse retVal = ((PortType)(this)).catalogProductSetSpecialPrice(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductGetSpecialPriceResponse PortType.catalogProductGetSpecialPrice(catalogProductGetSpecialPriceRequest request) {
            return base.Channel.catalogProductGetSpecialPrice(request);
        }
        
        public catalogProductSpecialPriceReturnEntity catalogProductGetSpecialPrice(string sessionId, string productId, string store) {
            catalogProductGetSpecialPriceRequest inValue = new catalogProductGetSpecialPriceRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            catalogProductGetSpecialPriceResponse retVal = ((PortType)(this)).catalogProductGetSpecialPrice(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductDeleteResponse PortType.catalogProductDelete(catalogProductDeleteRequest request) {
            return base.Channel.catalogProductDelete(request);
        }
        
        public int catalogProductDelete(string sessionId, string productId, string identifierType) {
            catalogProductDeleteRequest inValue = new catalogProductDeleteRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            catalogProductDeleteResponse retVal = ((PortType)(this)).catalogProductDelete(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeCurrentStoreResponse PortType.catalogProductAttributeCurrentStore(catalogProductAttributeCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeCurrentStore(request);
        }
        
        public int catalogProductAttributeCurrentStore(string sessionId, string store) {
            catalogProductAttributeCurrentStoreRequest inValue = new catalogProductAttributeCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            catalogProductAttributeCurrentStoreResponse retVal = ((PortType)(this)).catalogProductAttributeCurrentStore(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeListResponse PortType.catalogProductAttributeList(catalogProductAttributeListRequest request) {
            return base.Channel.catalogProductAttributeList(request);
        }
        
        public catalogAttributeEntity[] catalogProductAttributeList(string sessionId, int setId) {
            catalogProductAttributeListRequest inValue = new catalogProductAttributeListRequest();
            inValue.sessionId = sessionId;
            inValue.setId = setId;
            catalogProductAttributeListResponse retVal = ((PortType)(this)).catalogProductAttributeList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeOptionsResponse PortType.catalogProductAttributeOptions(catalogProductAttributeOptionsRequest request) {
            return base.Channel.catalogProductAttributeOptions(request);
        }
        
        public catalogAttributeOptionEntity[] catalogProductAttributeOptions(string sessionId, int attributeId, string store) {
            catalogProductAttributeOptionsRequest inValue = new catalogProductAttributeOptionsRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.store = store;
            catalogProductAttributeOptionsResponse retVal = ((PortType)(this)).catalogProductAttributeOptions(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionAddResponse PortType.catalogProductCustomOptionAdd(catalogProductCustomOptionAddRequest request) {
            return base.Channel.catalogProductCustomOptionAdd(request);
        }
        
        public int catalogProductCustomOptionAdd(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store) {
            catalogProductCustomOptionAddRequest inValue = new catalogProductCustomOptionAddRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.data = data;
            inValue.store = store;
            catalogProductCustomOptionAddResponse retVal = ((PortType)(this)).catalogProductCustomOptionAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionUpdateResponse PortType.catalogProductCustomOptionUpdate(catalogProductCustomOptionUpdateRequest request) {
            return base.Channel.catalogProductCustomOptionUpdate(request);
        }
        
        public int catalogProductCustomOptionUpdate(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store) {
            catalogProductCustomOptionUpdateRequest inValue = new catalogProductCustomOptionUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.data = data;
            inValue.store = store;
            catalogProductCustomOptionUpdateResponse retVal = ((PortType)(this)).catalogProductCustomOptionUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionTypesResponse PortType.catalogProductCustomOptionTypes(catalogProductCustomOptionTypesRequest request) {
            return base.Channel.catalogProductCustomOptionTypes(request);
        }
        
        public catalogProductCustomOptionTypesEntity[] catalogProductCustomOptionTypes(string sessionId) {
            catalogProductCustomOptionTypesRequest inValue = new catalogProductCustomOptionTypesRequest();
            inValue.sessionId = sessionId;
            catalogProductCustomOptionTypesResponse retVal = ((PortType)(this)).catalogProductCustomOptionTypes(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionListResponse PortType.catalogProductCustomOptionList(catalogProductCustomOptionListRequest request) {
            return base.Channel.catalogProductCustomOptionList(request);
        }
        
        public catalogProductCustomOptionListEntity[] catalogProductCustomOptionList(string sessionId, string productId, string store) {
            catalogProductCustomOptionListRequest inValue = new catalogProductCustomOptionListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            catalogProductCustomOptionListResponse retVal = ((PortType)(this)).catalogProductCustomOptionList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionInfoResponse PortType.catalogProductCustomOptionInfo(catalogProductCustomOptionInfoRequest request) {
            return base.Channel.catalogProductCustomOptionInfo(request);
        }
        
        public catalogProductCustomOptionInfoEntity catalogProductCustomOptionInfo(string sessionId, string optionId, string store) {
            catalogProductCustomOptionInfoRequest inValue = new catalogProductCustomOptionInfoRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.store = store;
            catalogProductCustomOptionInfoResponse retVal = ((PortType)(this)).catalogProductCustomOptionInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionRemoveResponse PortType.catalogProductCustomOptionRemove(catalogProductCustomOptionRemoveRequest request) {
            return base.Channel.catalogProductCustomOptionRemove(request);
        }
        
        public int catalogProductCustomOptionRemove(string sessionId, string optionId) {
            catalogProductCustomOptionRemoveRequest inValue = new catalogProductCustomOptionRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            catalogProductCustomOptionRemoveResponse retVal = ((PortType)(this)).catalogProductCustomOptionRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionValueListResponse PortType.catalogProductCustomOptionValueList(catalogProductCustomOptionValueListRequest request) {
            return base.Channel.catalogProductCustomOptionValueList(request);
        }
        
        public catalogProductCustomOptionValueListEntity[] catalogProductCustomOptionValueList(string sessionId, string optionId, string store) {
            catalogProductCustomOptionValueListRequest inValue = new catalogProductCustomOptionValueListRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.store = store;
            catalogProductCustomOptionValueListResponse retVal = ((PortType)(this)).catalogProductCustomOptionValueList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionValueAddResponse PortType.catalogProductCustomOptionValueAdd(catalogProductCustomOptionValueAddRequest request) {
            return base.Channel.catalogProductCustomOptionValueAdd(request);
        }
        
        public int catalogProductCustomOptionValueAdd(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store) {
            catalogProductCustomOptionValueAddRequest inValue = new catalogProductCustomOptionValueAddRequest();
            inValue.sessionId = sessionId;
            inValue.optionId = optionId;
            inValue.data = data;
            inValue.store = store;
            catalogProductCustomOptionValueAddResponse retVal = ((PortType)(this)).catalogProductCustomOptionValueAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionValueInfoResponse PortType.catalogProductCustomOptionValueInfo(catalogProductCustomOptionValueInfoRequest request) {
            return base.Channel.catalogProductCustomOptionValueInfo(request);
        }
        
        public catalogProductCustomOptionValueInfoEntity catalogProductCustomOptionValueInfo(string sessionId, string valueId, string store) {
            catalogProductCustomOptionValueInfoRequest inValue = new catalogProductCustomOptionValueInfoRequest();
            inValue.sessionId = sessionId;
            inValue.valueId = valueId;
            inValue.store = store;
            catalogProductCustomOptionValueInfoResponse retVal = ((PortType)(this)).catalogProductCustomOptionValueInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionValueUpdateResponse PortType.catalogProductCustomOptionValueUpdate(catalogProductCustomOptionValueUpdateRequest request) {
            return base.Channel.catalogProductCustomOptionValueUpdate(request);
        }
        
        public int catalogProductCustomOptionValueUpdate(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string store) {
            catalogProductCustomOptionValueUpdateRequest inValue = new catalogProductCustomOptionValueUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.valueId = valueId;
            inValue.data = data;
            inValue.store = store;
            catalogProductCustomOptionValueUpdateResponse retVal = ((PortType)(this)).catalogProductCustomOptionValueUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductCustomOptionValueRemoveResponse PortType.catalogProductCustomOptionValueRemove(catalogProductCustomOptionValueRemoveRequest request) {
            return base.Channel.catalogProductCustomOptionValueRemove(request);
        }
        
        public int catalogProductCustomOptionValueRemove(string sessionId, string valueId) {
            catalogProductCustomOptionValueRemoveRequest inValue = new catalogProductCustomOptionValueRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.valueId = valueId;
            catalogProductCustomOptionValueRemoveResponse retVal = ((PortType)(this)).catalogProductCustomOptionValueRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetCreateResponse PortType.catalogProductAttributeSetCreate(catalogProductAttributeSetCreateRequest request) {
            return base.Channel.catalogProductAttributeSetCreate(request);
        }
        
        public string catalogProductAttributeSetCreate(string sessionId, string attributeSetName, string skeletonSetId) {
            catalogProductAttributeSetCreateRequest inValue = new catalogProductAttributeSetCreateRequest();
            inValue.sessionId = sessionId;
            inValue.attributeSetName = attributeSetName;
            inValue.skeletonSetId = skeletonSetId;
            catalogProductAttributeSetCreateResponse retVal = ((PortType)(this)).catalogProductAttributeSetCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetRemoveResponse PortType.catalogProductAttributeSetRemove(catalogProductAttributeSetRemoveRequest request) {
            return base.Channel.catalogProductAttributeSetRemove(request);
        }
        
        public int catalogProductAttributeSetRemove(string sessionId, string attributeSetId, string forceProductsRemove) {
            catalogProductAttributeSetRemoveRequest inValue = new catalogProductAttributeSetRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attributeSetId = attributeSetId;
            inValue.forceProductsRemove = forceProductsRemove;
            catalogProductAttributeSetRemoveResponse retVal = ((PortType)(this)).catalogProductAttributeSetRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetListResponse PortType.catalogProductAttributeSetList(catalogProductAttributeSetListRequest request) {
            return base.Channel.catalogProductAttributeSetList(request);
        }
        
        public catalogProductAttributeSetEntity[] catalogProductAttributeSetList(string sessionId) {
            catalogProductAttributeSetListRequest inValue = new catalogProductAttributeSetListRequest();
            inValue.sessionId = sessionId;
            catalogProductAttributeSetListResponse retVal = ((PortType)(this)).catalogProductAttributeSetList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetAttributeAddResponse PortType.catalogProductAttributeSetAttributeAdd(catalogProductAttributeSetAttributeAddRequest request) {
            return base.Channel.catalogProductAttributeSetAttributeAdd(request);
        }
        
        public int catalogProductAttributeSetAttributeAdd(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder) {
            catalogProductAttributeSetAttributeAddRequest inValue = new catalogProductAttributeSetAttributeAddRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.attributeSetId = attributeSetId;
            inValue.attributeGroupId = attributeGroupId;
            inValue.sortOrder = sortOrder;
            catalogProductAttributeSetAttributeAddResponse retVal = ((PortType)(this)).catalogProductAttributeSetAttributeAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeAddOptionResponse PortType.catalogProductAttributeAddOption(catalogProductAttributeAddOptionRequest request) {
            return base.Channel.catalogProductAttributeAddOption(request);
        }
        
        public bool catalogProductAttributeAddOption(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data) {
            catalogProductAttributeAddOptionRequest inValue = new catalogProductAttributeAddOptionRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            inValue.data = data;
            catalogProductAttributeAddOptionResponse retVal = ((PortType)(this)).catalogProductAttributeAddOption(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetAttributeRemoveResponse PortType.catalogProductAttributeSetAttributeRemove(catalogProductAttributeSetAttributeRemoveRequest request) {
            return base.Channel.catalogProductAttributeSetAttributeRemove(request);
        }
        
        public int catalogProductAttributeSetAttributeRemove(string sessionId, string attributeId, string attributeSetId) {
            catalogProductAttributeSetAttributeRemoveRequest inValue = new catalogProductAttributeSetAttributeRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attributeId = attributeId;
            inValue.attributeSetId = attributeSetId;
            catalogProductAttributeSetAttributeRemoveResponse retVal = ((PortType)(this)).catalogProductAttributeSetAttributeRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetGroupAddResponse PortType.catalogProductAttributeSetGroupAdd(catalogProductAttributeSetGroupAddRequest request) {
            return base.Channel.catalogProductAttributeSetGroupAdd(request);
        }
        
        public string catalogProductAttributeSetGroupAdd(string sessionId, string attributeSetId, string groupName) {
            catalogProductAttributeSetGroupAddRequest inValue = new catalogProductAttributeSetGroupAddRequest();
            inValue.sessionId = sessionId;
            inValue.attributeSetId = attributeSetId;
            inValue.groupName = groupName;
            catalogProductAttributeSetGroupAddResponse retVal = ((PortType)(this)).catalogProductAttributeSetGroupAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetGroupRenameResponse PortType.catalogProductAttributeSetGroupRename(catalogProductAttributeSetGroupRenameRequest request) {
            return base.Channel.catalogProductAttributeSetGroupRename(request);
        }
        
        public int catalogProductAttributeSetGroupRename(string sessionId, string groupId, string groupName) {
            catalogProductAttributeSetGroupRenameRequest inValue = new catalogProductAttributeSetGroupRenameRequest();
            inValue.sessionId = sessionId;
            inValue.groupId = groupId;
            inValue.groupName = groupName;
            catalogProductAttributeSetGroupRenameResponse retVal = ((PortType)(this)).catalogProductAttributeSetGroupRename(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeSetGroupRemoveResponse PortType.catalogProductAttributeSetGroupRemove(catalogProductAttributeSetGroupRemoveRequest request) {
            return base.Channel.catalogProductAttributeSetGroupRemove(request);
        }
        
        public int catalogProductAttributeSetGroupRemove(string sessionId, string attributeGroupId) {
            catalogProductAttributeSetGroupRemoveRequest inValue = new catalogProductAttributeSetGroupRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attributeGroupId = attributeGroupId;
            catalogProductAttributeSetGroupRemoveResponse retVal = ((PortType)(this)).catalogProductAttributeSetGroupRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductTypeListResponse PortType.catalogProductTypeList(catalogProductTypeListRequest request) {
            return base.Channel.catalogProductTypeList(request);
        }
        
        public catalogProductTypeEntity[] catalogProductTypeList(string sessionId) {
            catalogProductTypeListRequest inValue = new catalogProductTypeListRequest();
            inValue.sessionId = sessionId;
            catalogProductTypeListResponse retVal = ((PortType)(this)).catalogProductTypeList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeTierPriceInfoResponse PortType.catalogProductAttributeTierPriceInfo(catalogProductAttributeTierPriceInfoRequest request) {
            return base.Channel.catalogProductAttributeTierPriceInfo(request);
        }
        
        public catalogProductTierPriceEntity[] catalogProductAttributeTierPriceInfo(string sessionId, string productId, string identifierType) {
            catalogProductAttributeTierPriceInfoRequest inValue = new catalogProductAttributeTierPriceInfoRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            catalogProductAttributeTierPriceInfoResponse retVal = ((PortType)(this)).catalogProductAttributeTierPriceInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeTierPriceUpdateResponse PortType.catalogProductAttributeTierPriceUpdate(catalogProductAttributeTierPriceUpdateRequest request) {
            return base.Channel.catalogProductAttributeTierPriceUpdate(request);
        }
        
        public int catalogProductAttributeTierPriceUpdate(string sessionId, string productId, catalogProductTierPriceEntity[] tierPrices, string identifierType) {
            catalogProductAttributeTierPriceUpdateRequest inValue = new catalogProductAttributeTierPriceUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.tierPrices = tierPrices;
            inValue.identifierType = identifierType;
            catalogProductAttributeTierPriceUpdateResponse retVal = ((PortType)(this)).catalogProductAttributeTierPriceUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaCurrentStoreResponse PortType.catalogProductAttributeMediaCurrentStore(catalogProductAttributeMediaCurrentStoreRequest request) {
            return base.Channel.catalogProductAttributeMediaCurrentStore(request);
        }
        
        public int catalogProductAttributeMediaCurrentStore(string sessionId, string store) {
            catalogProductAttributeMediaCurrentStoreRequest inValue = new catalogProductAttributeMediaCurrentStoreRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            catalogProductAttributeMediaCurrentStoreResponse retVal = ((PortType)(this)).catalogProductAttributeMediaCurrentStore(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaListResponse PortType.catalogProductAttributeMediaList(catalogProductAttributeMediaListRequest request) {
            return base.Channel.catalogProductAttributeMediaList(request);
        }
        
        public catalogProductImageEntity[] catalogProductAttributeMediaList(string sessionId, string productId, string store, string identifierType) {
            catalogProductAttributeMediaListRequest inValue = new catalogProductAttributeMediaListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductAttributeMediaListResponse retVal = ((PortType)(this)).catalogProductAttributeMediaList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaInfoResponse PortType.catalogProductAttributeMediaInfo(catalogProductAttributeMediaInfoRequest request) {
            return base.Channel.catalogProductAttributeMediaInfo(request);
        }
        
        public catalogProductImageEntity catalogProductAttributeMediaInfo(string sessionId, string productId, string @file, string store, string identifierType) {
            catalogProductAttributeMediaInfoRequest inValue = new catalogProductAttributeMediaInfoRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.@file = @file;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductAttributeMediaInfoResponse retVal = ((PortType)(this)).catalogProductAttributeMediaInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaTypesResponse PortType.catalogProductAttributeMediaTypes(catalogProductAttributeMediaTypesRequest request) {
            return base.Channel.catalogProductAttributeMediaTypes(request);
        }
        
        public catalogProductAttributeMediaTypeEntity[] catalogProductAttributeMediaTypes(string sessionId, string setId) {
            catalogProductAttributeMediaTypesRequest inValue = new catalogProductAttributeMediaTypesRequest();
            inValue.sessionId = sessionId;
            inValue.setId = setId;
            catalogProductAttributeMediaTypesResponse retVal = ((PortType)(this)).catalogProductAttributeMediaTypes(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaCreateResponse PortType.catalogProductAttributeMediaCreate(catalogProductAttributeMediaCreateRequest request) {
            return base.Channel.catalogProductAttributeMediaCreate(request);
        }
        
        public string catalogProductAttributeMediaCreate(string sessionId, string productId, catalogProductAttributeMediaCreateEntity data, string store, string identifierType) {
            catalogProductAttributeMediaCreateRequest inValue = new catalogProductAttributeMediaCreateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.data = data;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductAttributeMediaCreateResponse retVal = ((PortType)(this)).catalogProductAttributeMediaCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaUpdateResponse PortType.catalogProductAttributeMediaUpdate(catalogProductAttributeMediaUpdateRequest request) {
            return base.Channel.catalogProductAttributeMediaUpdate(request);
        }
        
        public int catalogProductAttributeMediaUpdate(string sessionId, string productId, string @file, catalogProductAttributeMediaCreateEntity data, string store, string identifierType) {
            catalogProductAttributeMediaUpdateRequest inValue = new catalogProductAttributeMediaUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.@file = @file;
            inValue.data = data;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductAttributeMediaUpdateResponse retVal = ((PortType)(this)).catalogProductAttributeMediaUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeMediaRemoveResponse PortType.catalogProductAttributeMediaRemove(catalogProductAttributeMediaRemoveRequest request) {
            return base.Channel.catalogProductAttributeMediaRemove(request);
        }
        
        public int catalogProductAttributeMediaRemove(string sessionId, string productId, string @file, string identifierType) {
            catalogProductAttributeMediaRemoveRequest inValue = new catalogProductAttributeMediaRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.@file = @file;
            inValue.identifierType = identifierType;
            catalogProductAttributeMediaRemoveResponse retVal = ((PortType)(this)).catalogProductAttributeMediaRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductLinkListResponse PortType.catalogProductLinkList(catalogProductLinkListRequest request) {
            return base.Channel.catalogProductLinkList(request);
        }
        
        public catalogProductLinkEntity[] catalogProductLinkList(string sessionId, string type, string productId, string identifierType) {
            catalogProductLinkListRequest inValue = new catalogProductLinkListRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.identifierType = identifierType;
            catalogProductLinkListResponse retVal = ((PortType)(this)).catalogProductLinkList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductLinkAssignResponse PortType.catalogProductLinkAssign(catalogProductLinkAssignRequest request) {
            return base.Channel.catalogProductLinkAssign(request);
        }
        
        public string catalogProductLinkAssign(string sessionId, string type, string productId, string linkedProductId, catalogProductLinkEntity data, string identifierType) {
            catalogProductLinkAssignRequest inValue = new catalogProductLinkAssignRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.linkedProductId = linkedProductId;
            inValue.data = data;
            inValue.identifierType = identifierType;
            catalogProductLinkAssignResponse retVal = ((PortType)(this)).catalogProductLinkAssign(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductLinkUpdateResponse PortType.catalogProductLinkUpdate(catalogProductLinkUpdateRequest request) {
            return base.Channel.catalogProductLinkUpdate(request);
        }
        
        public string catalogProductLinkUpdate(string sessionId, string type, string productId, string linkedProductId, catalogProductLinkEntity data, string identifierType) {
            catalogProductLinkUpdateRequest inValue = new catalogProductLinkUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.linkedProductId = linkedProductId;
            inValue.data = data;
            inValue.identifierType = identifierType;
            catalogProductLinkUpdateResponse retVal = ((PortType)(this)).catalogProductLinkUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductLinkRemoveResponse PortType.catalogProductLinkRemove(catalogProductLinkRemoveRequest request) {
            return base.Channel.catalogProductLinkRemove(request);
        }
        
        public string catalogProductLinkRemove(string sessionId, string type, string productId, string linkedProductId, string identifierType) {
            catalogProductLinkRemoveRequest inValue = new catalogProductLinkRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            inValue.productId = productId;
            inValue.linkedProductId = linkedProductId;
            inValue.identifierType = identifierType;
            catalogProductLinkRemoveResponse retVal = ((PortType)(this)).catalogProductLinkRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductLinkTypesResponse PortType.catalogProductLinkTypes(catalogProductLinkTypesRequest request) {
            return base.Channel.catalogProductLinkTypes(request);
        }
        
        public string[] catalogProductLinkTypes(string sessionId) {
            catalogProductLinkTypesRequest inValue = new catalogProductLinkTypesRequest();
            inValue.sessionId = sessionId;
            catalogProductLinkTypesResponse retVal = ((PortType)(this)).catalogProductLinkTypes(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductLinkAttributesResponse PortType.catalogProductLinkAttributes(catalogProductLinkAttributesRequest request) {
            return base.Channel.catalogProductLinkAttributes(request);
        }
        
        public catalogProductLinkAttributeEntity[] catalogProductLinkAttributes(string sessionId, string type) {
            catalogProductLinkAttributesRequest inValue = new catalogProductLinkAttributesRequest();
            inValue.sessionId = sessionId;
            inValue.type = type;
            catalogProductLinkAttributesResponse retVal = ((PortType)(this)).catalogProductLinkAttributes(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeCreateResponse PortType.catalogProductAttributeCreate(catalogProductAttributeCreateRequest request) {
            return base.Channel.catalogProductAttributeCreate(request);
        }
        
        public string catalogProductAttributeCreate(string sessionId, catalogProductAttributeEntityToCreate data) {
            catalogProductAttributeCreateRequest inValue = new catalogProductAttributeCreateRequest();
            inValue.sessionId = sessionId;
            inValue.data = data;
            catalogProductAttributeCreateResponse retVal = ((PortType)(this)).catalogProductAttributeCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeUpdateResponse PortType.catalogProductAttributeUpdate(catalogProductAttributeUpdateRequest request) {
            return base.Channel.catalogProductAttributeUpdate(request);
        }
        
        public bool catalogProductAttributeUpdate(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data) {
            catalogProductAttributeUpdateRequest inValue = new catalogProductAttributeUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            inValue.data = data;
            catalogProductAttributeUpdateResponse retVal = ((PortType)(this)).catalogProductAttributeUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeRemoveResponse PortType.catalogProductAttributeRemove(catalogProductAttributeRemoveRequest request) {
            return base.Channel.catalogProductAttributeRemove(request);
        }
        
        public bool catalogProductAttributeRemove(string sessionId, string attribute) {
            catalogProductAttributeRemoveRequest inValue = new catalogProductAttributeRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            catalogProductAttributeRemoveResponse retVal = ((PortType)(this)).catalogProductAttributeRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductAttributeInfoResponse PortType.catalogProductAttributeInfo(catalogProductAttributeInfoRequest request) {
            return base.Channel.catalogProductAttributeInfo(request);
        }
        
        public catalogProductAttributeEntity catalogProductAttributeInfo(string sessionId, string attribute) {
            catalogProductAttributeInfoRequest inValue = new catalogProductAttributeInfoRequest();
            inValue.sessionId = sessionId;
            inValue.attribute = attribute;
            catalogProductAttributeInfoResponse retVal = ((PortType)(this)).catalogProductAttributeInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderListResponse PortType.salesOrderList(salesOrderListRequest request) {
            return base.Channel.salesOrderList(request);
        }
        
        public salesOrderListEntity[] salesOrderList(string sessionId, filters filters) {
            salesOrderListRequest inValue = new salesOrderListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            salesOrderListResponse retVal = ((PortType)(this)).salesOrderList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInfoResponse PortType.salesOrderInfo(salesOrderInfoRequest request) {
            return base.Channel.salesOrderInfo(request);
        }
        
        public salesOrderEntity salesOrderInfo(string sessionId, string orderIncrementId) {
            salesOrderInfoRequest inValue = new salesOrderInfoRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            salesOrderInfoResponse retVal = ((PortType)(this)).salesOrderInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderAddCommentResponse PortType.salesOrderAddComment(salesOrderAddCommentRequest request) {
            return base.Channel.salesOrderAddComment(request);
        }
        
        public int salesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, int notify) {
            salesOrderAddCommentRequest inValue = new salesOrderAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            inValue.status = status;
            inValue.comment = comment;
            inValue.notify = notify;
            salesOrderAddCommentResponse retVal = ((PortType)(this)).salesOrderAddComment(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderHoldResponse PortType.salesOrderHold(salesOrderHoldRequest request) {
            return base.Channel.salesOrderHold(request);
        }
        
        public int salesOrderHold(string sessionId, string orderIncrementId) {
            salesOrderHoldRequest inValue = new salesOrderHoldRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            salesOrderHoldResponse retVal = ((PortType)(this)).salesOrderHold(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderUnholdResponse PortType.salesOrderUnhold(salesOrderUnholdRequest request) {
            return base.Channel.salesOrderUnhold(request);
        }
        
        public int salesOrderUnhold(string sessionId, string orderIncrementId) {
            salesOrderUnholdRequest inValue = new salesOrderUnholdRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            salesOrderUnholdResponse retVal = ((PortType)(this)).salesOrderUnhold(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderCancelResponse PortType.salesOrderCancel(salesOrderCancelRequest request) {
            return base.Channel.salesOrderCancel(request);
        }
        
        public int salesOrderCancel(string sessionId, string orderIncrementId) {
            salesOrderCancelRequest inValue = new salesOrderCancelRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            salesOrderCancelResponse retVal = ((PortType)(this)).salesOrderCancel(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentListResponse PortType.salesOrderShipmentList(salesOrderShipmentListRequest request) {
            return base.Channel.salesOrderShipmentList(request);
        }
        
        public salesOrderShipmentEntity[] salesOrderShipmentList(string sessionId, filters filters) {
            salesOrderShipmentListRequest inValue = new salesOrderShipmentListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            salesOrderShipmentListResponse retVal = ((PortType)(this)).salesOrderShipmentList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentInfoResponse PortType.salesOrderShipmentInfo(salesOrderShipmentInfoRequest request) {
            return base.Channel.salesOrderShipmentInfo(request);
        }
        
        public salesOrderShipmentEntity salesOrderShipmentInfo(string sessionId, string shipmentIncrementId) {
            salesOrderShipmentInfoRequest inValue = new salesOrderShipmentInfoRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            salesOrderShipmentInfoResponse retVal = ((PortType)(this)).salesOrderShipmentInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentCreateResponse PortType.salesOrderShipmentCreate(salesOrderShipmentCreateRequest request) {
            return base.Channel.salesOrderShipmentCreate(request);
        }
        
        public string salesOrderShipmentCreate(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            salesOrderShipmentCreateRequest inValue = new salesOrderShipmentCreateRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            inValue.itemsQty = itemsQty;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeComment = includeComment;
            salesOrderShipmentCreateResponse retVal = ((PortType)(this)).salesOrderShipmentCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentAddCommentResponse PortType.salesOrderShipmentAddComment(salesOrderShipmentAddCommentRequest request) {
            return base.Channel.salesOrderShipmentAddComment(request);
        }
        
        public int salesOrderShipmentAddComment(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            salesOrderShipmentAddCommentRequest inValue = new salesOrderShipmentAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeInEmail = includeInEmail;
            salesOrderShipmentAddCommentResponse retVal = ((PortType)(this)).salesOrderShipmentAddComment(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentAddTrackResponse PortType.salesOrderShipmentAddTrack(salesOrderShipmentAddTrackRequest request) {
            return base.Channel.salesOrderShipmentAddTrack(request);
        }
        
        public int salesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            salesOrderShipmentAddTrackRequest inValue = new salesOrderShipmentAddTrackRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.carrier = carrier;
            inValue.title = title;
            inValue.trackNumber = trackNumber;
            salesOrderShipmentAddTrackResponse retVal = ((PortType)(this)).salesOrderShipmentAddTrack(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentRemoveTrackResponse PortType.salesOrderShipmentRemoveTrack(salesOrderShipmentRemoveTrackRequest request) {
            return base.Channel.salesOrderShipmentRemoveTrack(request);
        }
        
        public int salesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId) {
            salesOrderShipmentRemoveTrackRequest inValue = new salesOrderShipmentRemoveTrackRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.trackId = trackId;
            salesOrderShipmentRemoveTrackResponse retVal = ((PortType)(this)).salesOrderShipmentRemoveTrack(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentSendInfoResponse PortType.salesOrderShipmentSendInfo(salesOrderShipmentSendInfoRequest request) {
            return base.Channel.salesOrderShipmentSendInfo(request);
        }
        
        public int salesOrderShipmentSendInfo(string sessionId, string shipmentIncrementId, string comment) {
            salesOrderShipmentSendInfoRequest inValue = new salesOrderShipmentSendInfoRequest();
            inValue.sessionId = sessionId;
            inValue.shipmentIncrementId = shipmentIncrementId;
            inValue.comment = comment;
            salesOrderShipmentSendInfoResponse retVal = ((PortType)(this)).salesOrderShipmentSendInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderShipmentGetCarriersResponse PortType.salesOrderShipmentGetCarriers(salesOrderShipmentGetCarriersRequest request) {
            return base.Channel.salesOrderShipmentGetCarriers(request);
        }
        
        public associativeEntity[] salesOrderShipmentGetCarriers(string sessionId, string orderIncrementId) {
            salesOrderShipmentGetCarriersRequest inValue = new salesOrderShipmentGetCarriersRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            salesOrderShipmentGetCarriersResponse retVal = ((PortType)(this)).salesOrderShipmentGetCarriers(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceListResponse PortType.salesOrderInvoiceList(salesOrderInvoiceListRequest request) {
            return base.Channel.salesOrderInvoiceList(request);
        }
        
        public salesOrderInvoiceEntity[] salesOrderInvoiceList(string sessionId, filters filters) {
            salesOrderInvoiceListRequest inValue = new salesOrderInvoiceListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            salesOrderInvoiceListResponse retVal = ((PortType)(this)).salesOrderInvoiceList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceInfoResponse PortType.salesOrderInvoiceInfo(salesOrderInvoiceInfoRequest request) {
            return base.Channel.salesOrderInvoiceInfo(request);
        }
        
        public salesOrderInvoiceEntity salesOrderInvoiceInfo(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceInfoRequest inValue = new salesOrderInvoiceInfoRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            salesOrderInvoiceInfoResponse retVal = ((PortType)(this)).salesOrderInvoiceInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceCreateResponse PortType.salesOrderInvoiceCreate(salesOrderInvoiceCreateRequest request) {
            return base.Channel.salesOrderInvoiceCreate(request);
        }
        
        public string salesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
            salesOrderInvoiceCreateRequest inValue = new salesOrderInvoiceCreateRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            inValue.itemsQty = itemsQty;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeComment = includeComment;
            salesOrderInvoiceCreateResponse retVal = ((PortType)(this)).salesOrderInvoiceCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceAddCommentResponse PortType.salesOrderInvoiceAddComment(salesOrderInvoiceAddCommentRequest request) {
            return base.Channel.salesOrderInvoiceAddComment(request);
        }
        
        public string salesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
            salesOrderInvoiceAddCommentRequest inValue = new salesOrderInvoiceAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            inValue.comment = comment;
            inValue.email = email;
            inValue.includeComment = includeComment;
            salesOrderInvoiceAddCommentResponse retVal = ((PortType)(this)).salesOrderInvoiceAddComment(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceCaptureResponse PortType.salesOrderInvoiceCapture(salesOrderInvoiceCaptureRequest request) {
            return base.Channel.salesOrderInvoiceCapture(request);
        }
        
        public string salesOrderInvoiceCapture(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceCaptureRequest inValue = new salesOrderInvoiceCaptureRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            salesOrderInvoiceCaptureResponse retVal = ((PortType)(this)).salesOrderInvoiceCapture(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceVoidResponse PortType.salesOrderInvoiceVoid(salesOrderInvoiceVoidRequest request) {
            return base.Channel.salesOrderInvoiceVoid(request);
        }
        
        public string salesOrderInvoiceVoid(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceVoidRequest inValue = new salesOrderInvoiceVoidRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            salesOrderInvoiceVoidResponse retVal = ((PortType)(this)).salesOrderInvoiceVoid(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderInvoiceCancelResponse PortType.salesOrderInvoiceCancel(salesOrderInvoiceCancelRequest request) {
            return base.Channel.salesOrderInvoiceCancel(request);
        }
        
        public string salesOrderInvoiceCancel(string sessionId, string invoiceIncrementId) {
            salesOrderInvoiceCancelRequest inValue = new salesOrderInvoiceCancelRequest();
            inValue.sessionId = sessionId;
            inValue.invoiceIncrementId = invoiceIncrementId;
            salesOrderInvoiceCancelResponse retVal = ((PortType)(this)).salesOrderInvoiceCancel(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderCreditmemoListResponse PortType.salesOrderCreditmemoList(salesOrderCreditmemoListRequest request) {
            return base.Channel.salesOrderCreditmemoList(request);
        }
        
        public salesOrderCreditmemoEntity[] salesOrderCreditmemoList(string sessionId, filters filters) {
            salesOrderCreditmemoListRequest inValue = new salesOrderCreditmemoListRequest();
            inValue.sessionId = sessionId;
            inValue.filters = filters;
            salesOrderCreditmemoListResponse retVal = ((PortType)(this)).salesOrderCreditmemoList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderCreditmemoInfoResponse PortType.salesOrderCreditmemoInfo(salesOrderCreditmemoInfoRequest request) {
            return base.Channel.salesOrderCreditmemoInfo(request);
        }
        
        public salesOrderCreditmemoEntity salesOrderCreditmemoInfo(string sessionId, string creditmemoIncrementId) {
            salesOrderCreditmemoInfoRequest inValue = new salesOrderCreditmemoInfoRequest();
            inValue.sessionId = sessionId;
            inValue.creditmemoIncrementId = creditmemoIncrementId;
            salesOrderCreditmemoInfoResponse retVal = ((PortType)(this)).salesOrderCreditmemoInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderCreditmemoCreateResponse PortType.salesOrderCreditmemoCreate(salesOrderCreditmemoCreateRequest request) {
            return base.Channel.salesOrderCreditmemoCreate(request);
        }
        
        public string salesOrderCreditmemoCreate(string sessionId, string orderIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount) {
            salesOrderCreditmemoCreateRequest inValue = new salesOrderCreditmemoCreateRequest();
            inValue.sessionId = sessionId;
            inValue.orderIncrementId = orderIncrementId;
            inValue.creditmemoData = creditmemoData;
            inValue.comment = comment;
            inValue.notifyCustomer = notifyCustomer;
            inValue.includeComment = includeComment;
            inValue.refundToStoreCreditAmount = refundToStoreCreditAmount;
            salesOrderCreditmemoCreateResponse retVal = ((PortType)(this)).salesOrderCreditmemoCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderCreditmemoAddCommentResponse PortType.salesOrderCreditmemoAddComment(salesOrderCreditmemoAddCommentRequest request) {
            return base.Channel.salesOrderCreditmemoAddComment(request);
        }
        
        public int salesOrderCreditmemoAddComment(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment) {
            salesOrderCreditmemoAddCommentRequest inValue = new salesOrderCreditmemoAddCommentRequest();
            inValue.sessionId = sessionId;
            inValue.creditmemoIncrementId = creditmemoIncrementId;
            inValue.comment = comment;
            inValue.notifyCustomer = notifyCustomer;
            inValue.includeComment = includeComment;
            salesOrderCreditmemoAddCommentResponse retVal = ((PortType)(this)).salesOrderCreditmemoAddComment(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        salesOrderCreditmemoCancelResponse PortType.salesOrderCreditmemoCancel(salesOrderCreditmemoCancelRequest request) {
            return base.Channel.salesOrderCreditmemoCancel(request);
        }
        
        public string salesOrderCreditmemoCancel(string sessionId, string creditmemoIncrementId) {
            salesOrderCreditmemoCancelRequest inValue = new salesOrderCreditmemoCancelRequest();
            inValue.sessionId = sessionId;
            inValue.creditmemoIncrementId = creditmemoIncrementId;
            salesOrderCreditmemoCancelResponse retVal = ((PortType)(this)).salesOrderCreditmemoCancel(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogInventoryStockItemListResponse PortType.catalogInventoryStockItemList(catalogInventoryStockItemListRequest request) {
            return base.Channel.catalogInventoryStockItemList(request);
        }
        
        public catalogInventoryStockItemEntity[] catalogInventoryStockItemList(string sessionId, string[] productIds) {
            catalogInventoryStockItemListRequest inValue = new catalogInventoryStockItemListRequest();
            inValue.sessionId = sessionId;
            inValue.productIds = productIds;
            catalogInventoryStockItemListResponse retVal = ((PortType)(this)).catalogInventoryStockItemList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogInventoryStockItemUpdateResponse PortType.catalogInventoryStockItemUpdate(catalogInventoryStockItemUpdateRequest request) {
            return base.Channel.catalogInventoryStockItemUpdate(request);
        }
        
        public int catalogInventoryStockItemUpdate(string sessionId, string productId, catalogInventoryStockItemUpdateEntity data) {
            catalogInventoryStockItemUpdateRequest inValue = new catalogInventoryStockItemUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.data = data;
            catalogInventoryStockItemUpdateResponse retVal = ((PortType)(this)).catalogInventoryStockItemUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogInventoryStockItemMultiUpdateResponse PortType.catalogInventoryStockItemMultiUpdate(catalogInventoryStockItemMultiUpdateRequest request) {
            return base.Channel.catalogInventoryStockItemMultiUpdate(request);
        }
        
        public bool catalogInventoryStockItemMultiUpdate(string sessionId, string[] productIds, catalogInventoryStockItemUpdateEntity[] productData) {
            catalogInventoryStockItemMultiUpdateRequest inValue = new catalogInventoryStockItemMultiUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.productIds = productIds;
            inValue.productData = productData;
            catalogInventoryStockItemMultiUpdateResponse retVal = ((PortType)(this)).catalogInventoryStockItemMultiUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartCreateResponse PortType.shoppingCartCreate(shoppingCartCreateRequest request) {
            return base.Channel.shoppingCartCreate(request);
        }
        
        public int shoppingCartCreate(string sessionId, string store) {
            shoppingCartCreateRequest inValue = new shoppingCartCreateRequest();
            inValue.sessionId = sessionId;
            inValue.store = store;
            shoppingCartCreateResponse retVal = ((PortType)(this)).shoppingCartCreate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartInfoResponse PortType.shoppingCartInfo(shoppingCartInfoRequest request) {
            return base.Channel.shoppingCartInfo(request);
        }
        
        public shoppingCartInfoEntity shoppingCartInfo(string sessionId, int quoteId, string store) {
            shoppingCartInfoRequest inValue = new shoppingCartInfoRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartInfoResponse retVal = ((PortType)(this)).shoppingCartInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartOrderResponse PortType.shoppingCartOrder(shoppingCartOrderRequest request) {
            return base.Channel.shoppingCartOrder(request);
        }
        
        public string shoppingCartOrder(string sessionId, int quoteId, string store, string[] agreements) {
            shoppingCartOrderRequest inValue = new shoppingCartOrderRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            inValue.agreements = agreements;
            shoppingCartOrderResponse retVal = ((PortType)(this)).shoppingCartOrder(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartTotalsResponse PortType.shoppingCartTotals(shoppingCartTotalsRequest request) {
            return base.Channel.shoppingCartTotals(request);
        }
        
        public shoppingCartTotalsEntity[] shoppingCartTotals(string sessionId, int quoteId, string store) {
            shoppingCartTotalsRequest inValue = new shoppingCartTotalsRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartTotalsResponse retVal = ((PortType)(this)).shoppingCartTotals(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartLicenseResponse PortType.shoppingCartLicense(shoppingCartLicenseRequest request) {
            return base.Channel.shoppingCartLicense(request);
        }
        
        public shoppingCartLicenseEntity[] shoppingCartLicense(string sessionId, int quoteId, string store) {
            shoppingCartLicenseRequest inValue = new shoppingCartLicenseRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartLicenseResponse retVal = ((PortType)(this)).shoppingCartLicense(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartProductAddResponse PortType.shoppingCartProductAdd(shoppingCartProductAddRequest request) {
            return base.Channel.shoppingCartProductAdd(request);
        }
        
        public bool shoppingCartProductAdd(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductAddRequest inValue = new shoppingCartProductAddRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            shoppingCartProductAddResponse retVal = ((PortType)(this)).shoppingCartProductAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartProductUpdateResponse PortType.shoppingCartProductUpdate(shoppingCartProductUpdateRequest request) {
            return base.Channel.shoppingCartProductUpdate(request);
        }
        
        public bool shoppingCartProductUpdate(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductUpdateRequest inValue = new shoppingCartProductUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            shoppingCartProductUpdateResponse retVal = ((PortType)(this)).shoppingCartProductUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartProductRemoveResponse PortType.shoppingCartProductRemove(shoppingCartProductRemoveRequest request) {
            return base.Channel.shoppingCartProductRemove(request);
        }
        
        public bool shoppingCartProductRemove(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductRemoveRequest inValue = new shoppingCartProductRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            shoppingCartProductRemoveResponse retVal = ((PortType)(this)).shoppingCartProductRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartProductListResponse PortType.shoppingCartProductList(shoppingCartProductListRequest request) {
            return base.Channel.shoppingCartProductList(request);
        }
        
        public catalogProductEntity[] shoppingCartProductList(string sessionId, int quoteId, string store) {
            shoppingCartProductListRequest inValue = new shoppingCartProductListRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartProductListResponse retVal = ((PortType)(this)).shoppingCartProductList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartProductMoveToCustomerQuoteResponse PortType.shoppingCartProductMoveToCustomerQuote(shoppingCartProductMoveToCustomerQuoteRequest request) {
            return base.Channel.shoppingCartProductMoveToCustomerQuote(request);
        }
        
        public bool shoppingCartProductMoveToCustomerQuote(string sessionId, int quoteId, shoppingCartProductEntity[] productsData, string store) {
            shoppingCartProductMoveToCustomerQuoteRequest inValue = new shoppingCartProductMoveToCustomerQuoteRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsData = productsData;
            inValue.store = store;
            shoppingCartProductMoveToCustomerQuoteResponse retVal = ((PortType)(this)).shoppingCartProductMoveToCustomerQuote(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartCustomerSetResponse PortType.shoppingCartCustomerSet(shoppingCartCustomerSetRequest request) {
            return base.Channel.shoppingCartCustomerSet(request);
        }
        
        public bool shoppingCartCustomerSet(string sessionId, int quoteId, shoppingCartCustomerEntity customerData, string store) {
            shoppingCartCustomerSetRequest inValue = new shoppingCartCustomerSetRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.customerData = customerData;
            inValue.store = store;
            shoppingCartCustomerSetResponse retVal = ((PortType)(this)).shoppingCartCustomerSet(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartCustomerAddressesResponse PortType.shoppingCartCustomerAddresses(shoppingCartCustomerAddressesRequest request) {
            return base.Channel.shoppingCartCustomerAddresses(request);
        }
        
        public bool shoppingCartCustomerAddresses(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customerAddressData, string store) {
            shoppingCartCustomerAddressesRequest inValue = new shoppingCartCustomerAddressesRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.customerAddressData = customerAddressData;
            inValue.store = store;
            shoppingCartCustomerAddressesResponse retVal = ((PortType)(this)).shoppingCartCustomerAddresses(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartShippingMethodResponse PortType.shoppingCartShippingMethod(shoppingCartShippingMethodRequest request) {
            return base.Channel.shoppingCartShippingMethod(request);
        }
        
        public bool shoppingCartShippingMethod(string sessionId, int quoteId, string shippingMethod, string store) {
            shoppingCartShippingMethodRequest inValue = new shoppingCartShippingMethodRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.shippingMethod = shippingMethod;
            inValue.store = store;
            shoppingCartShippingMethodResponse retVal = ((PortType)(this)).shoppingCartShippingMethod(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartShippingListResponse PortType.shoppingCartShippingList(shoppingCartShippingListRequest request) {
            return base.Channel.shoppingCartShippingList(request);
        }
        
        public shoppingCartShippingMethodEntity[] shoppingCartShippingList(string sessionId, int quoteId, string store) {
            shoppingCartShippingListRequest inValue = new shoppingCartShippingListRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartShippingListResponse retVal = ((PortType)(this)).shoppingCartShippingList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartPaymentMethodResponse PortType.shoppingCartPaymentMethod(shoppingCartPaymentMethodRequest request) {
            return base.Channel.shoppingCartPaymentMethod(request);
        }
        
        public bool shoppingCartPaymentMethod(string sessionId, int quoteId, shoppingCartPaymentMethodEntity paymentData, string store) {
            shoppingCartPaymentMethodRequest inValue = new shoppingCartPaymentMethodRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.paymentData = paymentData;
            inValue.store = store;
            shoppingCartPaymentMethodResponse retVal = ((PortType)(this)).shoppingCartPaymentMethod(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartPaymentListResponse PortType.shoppingCartPaymentList(shoppingCartPaymentListRequest request) {
            return base.Channel.shoppingCartPaymentList(request);
        }
        
        public shoppingCartPaymentMethodResponseEntity[] shoppingCartPaymentList(string sessionId, int quoteId, string store) {
            shoppingCartPaymentListRequest inValue = new shoppingCartPaymentListRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartPaymentListResponse retVal = ((PortType)(this)).shoppingCartPaymentList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartCouponAddResponse PortType.shoppingCartCouponAdd(shoppingCartCouponAddRequest request) {
            return base.Channel.shoppingCartCouponAdd(request);
        }
        
        public bool shoppingCartCouponAdd(string sessionId, int quoteId, string couponCode, string store) {
            shoppingCartCouponAddRequest inValue = new shoppingCartCouponAddRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.couponCode = couponCode;
            inValue.store = store;
            shoppingCartCouponAddResponse retVal = ((PortType)(this)).shoppingCartCouponAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shoppingCartCouponRemoveResponse PortType.shoppingCartCouponRemove(shoppingCartCouponRemoveRequest request) {
            return base.Channel.shoppingCartCouponRemove(request);
        }
        
        public bool shoppingCartCouponRemove(string sessionId, int quoteId, string store) {
            shoppingCartCouponRemoveRequest inValue = new shoppingCartCouponRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.store = store;
            shoppingCartCouponRemoveResponse retVal = ((PortType)(this)).shoppingCartCouponRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductTagListResponse PortType.catalogProductTagList(catalogProductTagListRequest request) {
            return base.Channel.catalogProductTagList(request);
        }
        
        public catalogProductTagListEntity[] catalogProductTagList(string sessionId, string productId, string store) {
            catalogProductTagListRequest inValue = new catalogProductTagListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            catalogProductTagListResponse retVal = ((PortType)(this)).catalogProductTagList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductTagInfoResponse PortType.catalogProductTagInfo(catalogProductTagInfoRequest request) {
            return base.Channel.catalogProductTagInfo(request);
        }
        
        public catalogProductTagInfoEntity catalogProductTagInfo(string sessionId, string tagId, string store) {
            catalogProductTagInfoRequest inValue = new catalogProductTagInfoRequest();
            inValue.sessionId = sessionId;
            inValue.tagId = tagId;
            inValue.store = store;
            catalogProductTagInfoResponse retVal = ((PortType)(this)).catalogProductTagInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductTagAddResponse PortType.catalogProductTagAdd(catalogProductTagAddRequest request) {
            return base.Channel.catalogProductTagAdd(request);
        }
        
        public associativeEntity[] catalogProductTagAdd(string sessionId, catalogProductTagAddEntity data) {
            catalogProductTagAddRequest inValue = new catalogProductTagAddRequest();
            inValue.sessionId = sessionId;
            inValue.data = data;
            catalogProductTagAddResponse retVal = ((PortType)(this)).catalogProductTagAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductTagUpdateResponse PortType.catalogProductTagUpdate(catalogProductTagUpdateRequest request) {
            return base.Channel.catalogProductTagUpdate(request);
        }
        
        public int catalogProductTagUpdate(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store) {
            catalogProductTagUpdateRequest inValue = new catalogProductTagUpdateRequest();
            inValue.sessionId = sessionId;
            inValue.tagId = tagId;
            inValue.data = data;
            inValue.store = store;
            catalogProductTagUpdateResponse retVal = ((PortType)(this)).catalogProductTagUpdate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductTagRemoveResponse PortType.catalogProductTagRemove(catalogProductTagRemoveRequest request) {
            return base.Channel.catalogProductTagRemove(request);
        }
        
        public int catalogProductTagRemove(string sessionId, string tagId) {
            catalogProductTagRemoveRequest inValue = new catalogProductTagRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.tagId = tagId;
            catalogProductTagRemoveResponse retVal = ((PortType)(this)).catalogProductTagRemove(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        giftMessageSetForQuoteResponse PortType.giftMessageSetForQuote(giftMessageSetForQuoteRequest request) {
            return base.Channel.giftMessageSetForQuote(request);
        }
        
        public giftMessageResponse giftMessageSetForQuote(string sessionId, string quoteId, giftMessageEntity giftMessage, string store) {
            giftMessageSetForQuoteRequest inValue = new giftMessageSetForQuoteRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.giftMessage = giftMessage;
            inValue.store = store;
            giftMessageSetForQuoteResponse retVal = ((PortType)(this)).giftMessageSetForQuote(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        giftMessageSetForQuoteItemResponse PortType.giftMessageSetForQuoteItem(giftMessageSetForQuoteItemRequest request) {
            return base.Channel.giftMessageSetForQuoteItem(request);
        }
        
        public giftMessageResponse giftMessageSetForQuoteItem(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string store) {
            giftMessageSetForQuoteItemRequest inValue = new giftMessageSetForQuoteItemRequest();
            inValue.sessionId = sessionId;
            inValue.quoteItemId = quoteItemId;
            inValue.giftMessage = giftMessage;
            inValue.store = store;
            giftMessageSetForQuoteItemResponse retVal = ((PortType)(this)).giftMessageSetForQuoteItem(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        giftMessageSetForQuoteProductResponse PortType.giftMessageSetForQuoteProduct(giftMessageSetForQuoteProductRequest request) {
            return base.Channel.giftMessageSetForQuoteProduct(request);
        }
        
        public giftMessageResponse[] giftMessageSetForQuoteProduct(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string store) {
            giftMessageSetForQuoteProductRequest inValue = new giftMessageSetForQuoteProductRequest();
            inValue.sessionId = sessionId;
            inValue.quoteId = quoteId;
            inValue.productsAndMessages = productsAndMessages;
            inValue.store = store;
            giftMessageSetForQuoteProductResponse retVal = ((PortType)(this)).giftMessageSetForQuoteProduct(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductDownloadableLinkAddResponse PortType.catalogProductDownloadableLinkAdd(catalogProductDownloadableLinkAddRequest request) {
            return base.Channel.catalogProductDownloadableLinkAdd(request);
        }
        
        public int catalogProductDownloadableLinkAdd(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType) {
            catalogProductDownloadableLinkAddRequest inValue = new catalogProductDownloadableLinkAddRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.resource = resource;
            inValue.resourceType = resourceType;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductDownloadableLinkAddResponse retVal = ((PortType)(this)).catalogProductDownloadableLinkAdd(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductDownloadableLinkListResponse PortType.catalogProductDownloadableLinkList(catalogProductDownloadableLinkListRequest request) {
            return base.Channel.catalogProductDownloadableLinkList(request);
        }
        
        public catalogProductDownloadableLinkListEntity catalogProductDownloadableLinkList(string sessionId, string productId, string store, string identifierType) {
            catalogProductDownloadableLinkListRequest inValue = new catalogProductDownloadableLinkListRequest();
            inValue.sessionId = sessionId;
            inValue.productId = productId;
            inValue.store = store;
            inValue.identifierType = identifierType;
            catalogProductDownloadableLinkListResponse retVal = ((PortType)(this)).catalogProductDownloadableLinkList(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        catalogProductDownloadableLinkRemoveResponse PortType.catalogProductDownloadableLinkRemove(catalogProductDownloadableLinkRemoveRequest request) {
            return base.Channel.catalogProductDownloadableLinkRemove(request);
        }
        
        public int catalogProductDownloadableLinkRemove(string sessionId, string linkId, string resourceType) {
            catalogProductDownloadableLinkRemoveRequest inValue = new catalogProductDownloadableLinkRemoveRequest();
            inValue.sessionId = sessionId;
            inValue.linkId = linkId;
            inValue.resourceType = resourceType;
            catalogProductDownloadableLinkRemoveResponse retVal = ((PortType)(this)).catalogProductDownloadableLinkRemove(inValue);
            return retVal.result;
        }
    }
}
