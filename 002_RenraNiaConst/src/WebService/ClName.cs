/*
 * Holds the exact key strings for data handled by the web-service layer. Collection and entity
 * names use camelCase, such as products or taxGroups. Setting keys use snake_case and share a
 * prefix per area, such as application_system_, hardware_weight_, ingenico_ipp350_, skat_2024_ and
 * terminal_. The string value, not the constant name, is what appears in the data: renaming a
 * constant changes nothing, while editing a value changes which key is read or written. Because
 * these are consts, other assemblies embed the values at build time and see an edit only after a
 * rebuild.
 */
namespace RenraNia.Const.WebService
{
    public static class ClName
    {
        /// <summary>
        /// The application_system_ keys cover language, password after pay, payment confirmation,
        /// cash use, window maximizing and style. CreditCardMachine below also carries this prefix
        /// in its value, though its constant name does not.
        /// </summary>
        public const string ApplicationSystemLanguageId = "application_system_language_id";
        public const string ApplicationSystemUsePasswordAfterPay = "application_system_use_password_after_pay";
        public const string ApplicationSystemConfirmPayment = "application_system_confirm_payment";
        public const string ApplicationSystemUseCash = "application_system_use_cash";
        public const string ApplicationSystemMaximized = "application_system_maximized";
        public const string ApplicationSystemStyleId = "application_system_style_id";
        /// <summary>
        /// attributeValues and the Name constants that follow are camelCase collection names, a
        /// different form from the snake_case setting keys around them.
        /// </summary>
        public const string AttributeValues = "attributeValues";
        /// <summary>
        /// The value backofficeUsers has a lower-case o, so it does not follow the casing of the
        /// constant name.
        /// </summary>
        public const string NameBackOfficeUsers = "backofficeUsers";
        /// <summary>
        /// The bonprinter_ keys form one group: whether the bon printer is active, its name and its
        /// default receipt template id.
        /// </summary>
        public const string BonPrinterActivate = "bonprinter_activate";
        public const string BonPrinterName = "bonprinter_name";
        public const string BonPrinterDefaultReceiptTemplateId = "bonprinter_default_receipt_template_id";
        public const string NameCategories = "categories";
        public const string NameCanteenCard = "canteenCard";
        public const string NameCountries = "countries";
        public const string NameCoins = "coins";
        public const string NameCanteenAccounts = "canteenAccounts";
        public const string NameCanteenCardUserGroups = "canteenCardUserGroups";
        public const string NameCurrencies = "currencies";
        public const string NameCurrencyExchangeRatios = "currencyExchangeRatios";
        /// <summary>
        /// These categories_ keys sit among the collection names but are snake_case settings:
        /// whether to show category icons, their size and the icon name.
        /// </summary>
        public const string CategoriesShowIcon="categories_show_icon";
        public const string CategoriesIconSize="categories_icon_size";
        public const string CategoriesIconName="categories_icon_name";
        /// <summary>
        /// The canteen_card_ settings cover showing negative amounts, an offline maximum amount and
        /// two timeout keys, the second suffixed completed.
        /// </summary>
        public const string CanteenCardShowNegativeAmount = "canteen_card_show_negative_amount";
        public const string CanteenCardOfflineMaxAmount = "canteen_card_offline_max_amount";
        public const string CanteenCardTimeout = "canteen_card_timeout";
        public const string CanteenCardTimeoutCompleted = "canteen_card_timeout_completed";
        /// <summary>
        /// The value runs creditcardmachine together as one word after the application_system_
        /// prefix.
        /// </summary>
        public const string CreditCardMachine = "application_system_creditcardmachine";
        /// <summary>
        /// The creditSale names come as companies, company members, accounts and account
        /// transactions, each its own collection key.
        /// </summary>
        public const string CreditSaleCompanies = "creditSaleCompanies";
        public const string CreditSaleCompanyMembers = "creditSaleCompanyMembers";
        public const string CreditSaleAccounts = "creditSaleAccounts";
        public const string CreditSaleAccountTransactions = "creditSaleAccountTransactions";
        public const string DefaultIsoCurrency = "default_iso_currency";
        /// <summary>
        /// The user permission name is plural in both parts, while the role one ends in a singular
        /// TerminalPermission, so the two values differ in form as well as subject.
        /// </summary>
        public const string GrantedUserTerminalPermissions = "grantedUserTerminalPermissions";
        public const string GrantedTerminalRoleTerminalPermission = "grantedTerminalRoleTerminalPermission";
        //Weight
        public const string HardwareWeightCloseButtonVisible = "hardware_weight_closebutton_visible";
        /// <summary>
        /// Every weight key has the hardware_weight_ prefix, with the rest mostly run together
        /// without underscores, e.g. closebutton_visible and autotaraweight. Each value must
        /// therefore be reproduced exactly wherever it is matched.
        /// </summary>
        public const string HardwareWeightComPort = "hardware_weight_comport";
        public const string HardwareWeightButtonCloseFontSize = "hardware_weight_buttonclosefontsize";
        public const string HardwareWeightButtonOkFontSize = "hardware_weight_buttonokfontsize";
        public const string HardwareWeightAutoTaraWeight = "hardware_weight_autotaraweight";
        public const string HardwareWeightTypeId = "hardware_weight_typeid";
        public const string HardwareWeightDefaultFontSize = "hardware_weight_defaultfontsize";
        public const string HardwareWeightAutoClose = "hardware_weight_autoclose";
        public const string HardwareWeightCountFixedWeight = "hardware_weight_countfixedweight";
        //tara
        public const string HardwareWeightTara01Text = "hardware_weight_tara01_text";
        public const string HardwareWeightTara01Visible = "hardware_weight_tara01_visible";
        public const string HardwareWeightTara01Weight = "hardware_weight_tara01_weight";
        public const string HardwareWeightTara01FontSize = "hardware_weight_tara01_fontsize";
        public const string HardwareWeightTara02Text = "hardware_weight_tara02_text";
        public const string HardwareWeightTara02Visible = "hardware_weight_tara02_visible";
        public const string HardwareWeightTara02Weight = "hardware_weight_tara02_weight";
        public const string HardwareWeightTara02FontSize = "hardware_weight_tara02_fontsize";
        public const string HardwareWeightTara03Text = "hardware_weight_tara03_text";
        public const string HardwareWeightTara03Visible = "hardware_weight_tara03_visible";
        public const string HardwareWeightTara03Weight = "hardware_weight_tara03_weight";
        public const string HardwareWeightTara03FontSize = "hardware_weight_tara03_fontsize";
        public const string HardwareWeightTara04Text = "hardware_weight_tara04_text";
        public const string HardwareWeightTara04Visible = "hardware_weight_tara04_visible";
        public const string HardwareWeightTara04Weight = "hardware_weight_tara04_weight";
        public const string HardwareWeightTara04FontSize = "hardware_weight_tara04_fontsize";
        //Nets p350
        public const string IngenicoIpp350UseAuthCode = "ingenico_ipp350_use_auth_code";
        public const string IngenicoIpp350BaxiLogFilePrefix = "ingenico_ipp350_baxi_log_file_prefix";
        public const string IngenicoIpp350BaxiTraceLevel = "ingenico_ipp350_baxi_trace_level";
        public const string IngenicoIpp350BaxiLogAutoDeleteDays = "ingenico_ipp350_baxi_log_auto_delete_days";
        public const string IngenicoIpp350BaxiSerialDriver = "ingenico_ipp350_baxi_serial_driver";
        //Terminal
        public const string IngenicoIpp350TerminalBaudRate = "ingenico_ipp350_terminal_baudrate";
        public const string IngenicoIpp350TerminalComport = "ingenico_ipp350_terminal_comport";
        public const string IngenicoIpp350TerminalDeviceString = "ingenico_ipp350_terminal_device_string";
        public const string IngenicoIpp350TerminalPowerCycleCheck = "ingenico_ipp350_terminal_power_cycle_check";
        public const string IngenicoIpp350TerminalTidSupervision = "ingenico_ipp350_terminal_tid_supervision";
        //Host
        public const string IngenicoIpp350HostPort = "ingenico_ipp350_host_port";
        public const string IngenicoIpp350HostIp = "ingenico_ipp350_host_ip";
        //External Msg Router
        public const string IngenicoIpp350MsgRouterOn = "ingenico_ipp350_msg_router_on";
        public const string IngenicoIpp350MsgRouterIpAddress = "ingenico_ipp350_msg_router_ip_address";
        public const string IngenicoIpp350MsgRouterPort = "ingenico_ipp350_msg_router_port";
        //Device Attributes
        public const string IngenicoIpp350DeviceAttributesCutterSupport = "ingenico_ipp350_device_attributes_cutter_Support";
        public const string IngenicoIpp350DeviceAttributesPrinterWidth = "ingenico_ipp350_device_attributes_printer_width";
        public const string IngenicoIpp350DeviceAttributesDisplayWidth = "ingenico_ipp350_device_attributes_display_width";
        public const string IngenicoIpp350DeviceAttributesIndicateEotTransaction = "ingenico_ipp350_device_attributes_indicate_eot_transaction";
        public const string IngenicoIpp350DeviceAttributesAutoGetCustomerInfo = "ingenico_ipp350_device_attributes_auto_get_customerInfo";
        public const string IngenicoIpp350DeviceAttributesTerminalReady = "ingenico_ipp350_device_attributes_terminal_ready";
        public const string IngenicoIpp350DeviceAttributesUseDisplayTextId = "ingenico_ipp350_device_attributes_use_display_text_id";
        public const string IngenicoIpp350DeviceAttributesUseExtendedLocalMode = "ingenico_ipp350_device_attributes_use_extended_local_mode";
        public const string IngenicoIpp350DeviceAttributesUseSplitDisplayText = "ingenico_ipp350_device_attributes_use_split_display_text";
        public const string IngenicoIpp350DeviceAttributesUse2KBuffer = "ingenico_ipp350_device_attributes_use_2k_buffer";
        public const string IngenicoIpp350DeviceAttributesDisplayTextInLocalMode = "ingenico_ipp350_device_attributes_display_text_in_local_mode";
        //Tcp Ip Server
        public const string IngenicoIpp350TcpIpServerBluetoothTunnel = "ingenico_ipp350_tcp_ip_server_bluetooth_tunnel";
        public const string IngenicoIpp350TcpIpServerSocketListener = "ingenico_ipp350_tcp_ip_server_socket_listener";
        public const string IngenicoIpp350TcpIpServerSocketListenerPort = "ingenico_ipp350_tcp_ip_server_socket_listener_port";
        /// <summary>
        /// amountIn is joined without an underscore and keeps a capital I.
        /// </summary>
        public const string IngenicoIpp350TcpIpServerAlwaysUseTotalAmountInExtendedLm = "ingenico_ipp350_tcp_ip_server_always_use_total_amountIn_extended_lm";
        public const string IngenicoIpp350TcpIpServerPreventLoyaltyFromPurchase = "ingenico_ipp350_tcp_ip_server_prevent_loyalty_from_purchase";
        //Multi Instance
        public const string IngenicoIpp350MultiInstanceUse = "ingenico_ipp350_multi_instance_use";
        public const string IngenicoIpp350MultiInstanceClientId = "ingenico_ipp350_multi_instance_client_id";
        //Multi Currency
        public const string IngenicoIpp350MultiCurrencyUse = "ingenico_ipp350_multi_currency_use";
        public const string IngenicoIpp350MultiCurrencyPath = "ingenico_ipp350_multi_currency_path";
        //Advanced Ecr
        public const string IngenicoIpp350EcrEnableEcrForm = "ingenico_ipp350_ecr_enable_ecr_form";
        public const string IngenicoIpp350EcrEcrFormLanguage = "ingenico_ipp350_ecr_ecr_form_language";
        //Advanced Pin
        public const string IngenicoIpp350PinByPass = "ingenico_ipp350_pin_by_pass";
        /// <summary>
        /// From here the constants are no longer Ingenico keys. They mix camelCase collection names
        /// such as layoutButtons with snake_case settings such as label_printer_name and the
        /// numpad_ keys.
        /// </summary>
        public const string NameLayoutButtons = "layoutButtons";
        public const string NameLayouts = "layouts";
        public const string NameLayoutButtonStyle = "layoutButtonStyle";
        public const string NameLayoutGroups = "layoutGroups";
        public const string NameLayoutCategoryButtons = "layoutCategoryButtons";
        public const string NameLayoutPortalButtons = "layoutPortalButtons";
        /// <summary>
        /// The label printer has two keys, its name and a top offset.
        /// </summary>
        public const string LabelPrinterName = "label_printer_name";
        public const string LabelPrinterOffsetTop = "label_printer_offset_top";
        public const string NameManufacturers = "manufacturers";
        public const string VippsMobilepayActive = "vippsmobilepay_active";
        /// <summary>
        /// The numpad_ keys hold a font size and five show keys: number, price, barcode, percent
        /// and decor.
        /// </summary>
        public const string NumpadFontSize = "numpad_fontsize";
        public const string NumpadShowNumber = "numpad_show_number";
        public const string NumpadShowPrice = "numpad_show_price";
        public const string NumpadShowBarcode = "numpad_show_barcode";
        public const string NumpadShowPercent = "numpad_show_percent";
        public const string NumpadShowDecor = "numpad_show_decor";
        /// <summary>
        /// number_of_last_receipts carries no area prefix.
        /// </summary>
        public const string NumberOfLastReceipts="number_of_last_receipts";
        /// <summary>
        /// Singular and plural names are separate constants, e.g. productVariants and
        /// productVariant, products and product, and later taxRates and taxRate. The two forms are
        /// different strings.
        /// </summary>
        public const string NameProductVariants = "productVariants";
        public const string NameProductVariant = "productVariant";
        public const string NameProducts = "products";
        public const string NameProduct = "product";
        public const string NamePermissions = "permissions";
        /// <summary>
        /// The payment_ keys set whether advanced payment is shown and give column and row counts
        /// for two layouts, advanced payment and on-amount payment.
        /// </summary>
        public const string PaymentShowAdvancedPayment="payment_show_advanced_payment";
        public const string PaymentColumnsAdvancedPayment="payment_columns_advanced_payment";
        public const string PaymentRowsAdvancedPayment="payment_rows_advanced_payment";
        public const string PaymentColumnsOnAmountPayment="payment_columns_on_amount_payment";
        public const string PaymentRowsOnAmountPayment="payment_rows_on_amount_payment";
        public const string NamePrinterTemplate = "printerTemplate";
        public const string NameSuppliers = "suppliers";
        public const string NameSettings = "settings";
        /// <summary>
        /// These three values begin with a capital T and say TenantLogs, plural, while the constant
        /// names say TenantLog.
        /// </summary>
        public const string NameTenantLogFunctionButtons = "TenantLogsFunctionButtons";
        public const string NameTenantLogCategoryButtons = "TenantLogsCategoryButtons";
        public const string NameTenantLogLayoutButtons = "TenantLogsLayoutButtons";
        /// <summary>
        /// The two system_show_ keys cover exit and lock, while show_numpad below has no area
        /// prefix.
        /// </summary>
        public const string SystemShowExitApplication="system_show_exit_application";
        public const string SystemShowLockApplication="system_show_lock_application";
        public const string ShowNumPad="show_numpad";
        /// <summary>
        /// The selfcatering_ keys cover an OK timeout and a cancel timeout, three icon choices and
        /// an auto-close time in seconds.
        /// </summary>
        public const string SelfcateringTimeoutOk="selfcatering_timeout_ok";
        public const string SelfcateringTimeoutCancel="selfcatering_timeout_cancel";
        public const string SelfcateringUseDkVisaMobilepayIcon="selfcatering_use_dk_visa_mobilepay_icon";
        public const string SelfcateringUseDkVisaIcon="selfcatering_use_dk_visa_icon";
        public const string SelfcateringUseMobilepayIcon="selfcatering_use_mobilepay_icon";
        public const string SelfcateringAutoCloseSeconds="selfcatering_auto_close_seconds";
        // skat 2024
        public const string Skat2024LocationStreetName = "skat_2024_location_streetname";
        public const string Skat2024LocationNumber = "skat_2024_location_number";
        public const string Skat2024LocationCity = "skat_2024_location_city";
        public const string Skat2024LocationPostalcode = "skat_2024_location_postalcode";
        public const string Skat2024LocationRegion = "skat_2024_location_region";
        public const string Skat2024LocationCountry = "skat_2024_location_country";
        public const string Skat2024LocationCashRegisterDescription = "skat_2024_location_cash_register_description";
        public const string Skat2024PostalAddressStreetName = "skat_2024_postal_address_streetname";
        public const string Skat2024PostalAddressNumber = "skat_2024_postal_address_number";
        public const string Skat2024PostalAddressCity = "skat_2024_postal_address_city";
        public const string Skat2024PostalAddressPostalcode = "skat_2024_postal_address_postalcode";
        public const string Skat2024PostalAddressRegion = "skat_2024_postal_address_region";
        public const string Skat2024PostalAddressCountry = "skat_2024_postal_address_country";
        public const string Skat2024StreetAddressStreetName = "skat_2024_street_address_streetname";
        public const string Skat2024StreetAddressNumber = "skat_2024_street_address_number";
        public const string Skat2024StreetAddressCity = "skat_2024_street_address_city";
        public const string Skat2024StreetAddressPostalcode = "skat_2024_street_address_postalcode";
        public const string Skat2024StreetAddressRegion = "skat_2024_street_address_region";
        public const string Skat2024StreetAddressCountry = "skat_2024_street_address_country";
        /// <summary>
        /// The header_ keys hold a currency code, software description, version, company name and a
        /// header comment. softwaredesc and headercomment are run together, while software_version
        /// and software_company_name use underscores.
        /// </summary>
        public const string Skat2024HeaderCurCode = "skat_2024_header_curcode";
        public const string Skat2024HeaderSoftwareDesc = "skat_2024_header_softwaredesc";
        public const string Skat2024HeaderSoftwareVersion = "skat_2024_header_software_version";
        public const string Skat2024HeaderSoftwareCompanyName = "skat_2024_header_software_company_name";
        public const string Skat2024HeaderHeaderComment = "skat_2024_header_headercomment";
        /// <summary>
        /// skat_2024_activate is the only key in its group with no sub-group after the prefix.
        /// </summary>
        public const string Skat2024Activate = "skat_2024_activate";
        public const string NameTaxRates = "taxRates";
        public const string NameTaxRate = "taxRate";
        public const string NameTaxGroups = "taxGroups";
        public const string NameTaxGroup = "taxGroup";
        public const string NameVariantPrices = "variantPrices";
        /// <summary>
        /// The terminal_ keys cover a cash drawer id, login background opacity, two login keys, and
        /// the row and column counts of the function buttons.
        /// </summary>
        public const string TerminalGeneralCashDrawerId = "terminal_general_cash_drawer_id";
        public const string TerminalLoginBackgroundOpacity = "terminal_login_background_opacity";
        public const string TerminalLoginUseLogin = "terminal_login_use_login";
        public const string TerminalLoginUseCardToLogin = "terminal_login_use_card_to_login";
        public const string TerminalFunctionButtonRows = "terminal_function_button_rows";
        public const string TerminalFunctionButtonColumns = "terminal_function_button_columns";
        /// <summary>
        /// The terminalMenu names are camelCase and lower-case first. terminalMenuLayoutButton here
        /// is therefore a different string from ClConstSystem.TerminalMenuLayoutButtonEntityName,
        /// which starts with a capital T.
        /// </summary>
        public const string TerminalMenuFunctionButtons = "terminalMenuFunctionButtons";
        public const string TerminalMenuLayoutButtons = "terminalMenuLayoutButtons";
        public const string TerminalMenuLayoutButton = "terminalMenuLayoutButton";
        public const string TerminalMenuCategoryButtons = "terminalMenuCategoryButtons";
        public const string TerminalMenu = "terminalMenu";
        public const string TerminalFunction = "terminalFunction";
        public const string NameUnitTypes = "unitTypes";
        public const string NameUnitType = "unitType";
        /// <summary>
        /// verifone_p400_serial is the only Verifone key in this class.
        /// </summary>
        public const string VerifoneP400Serial="verifone_p400_serial";
        public const string NameZReports = "zReports";
    }
}
