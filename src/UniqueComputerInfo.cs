/*
 * Builds strings that identify the local machine: MAC addresses read from the network interfaces,
 * and one hashed identifier made from processor, base board and network data. The MAC methods
 * enumerate NetworkInterface objects and pass each interface's physical address bytes through
 * AddressBytesToString, which formats them as colon-separated hexadecimal pairs. GetPcIdentifier
 * queries WMI through ManagementClass for the processor ID and the base board serial number,
 * appends the MAC address returned by GetMacAddress, and hands the combined text to a Hasher
 * instance. The string constants supply the WMI class names that ManagementClass is given. No
 * state is shared between calls, and each call queries the system anew.
 */
using Basis.BasisHelperClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace WindowsControlLibrary.Misc
{
    /// <summary>
    /// Holds no instance fields, so every instance behaves the same; only GetPcIdentifier needs an
    /// instance, while the MAC address helpers are static and can be called without one.
    /// </summary>
    public class UniqueComputerInfo
    {
        /// <summary>
        /// Each constant below holds a WMI class name whose text matches the constant's identifier,
        /// so it can be passed to ManagementClass without spelling the name again. Renaming a
        /// constant leaves the queried class unchanged, but editing its string value changes which
        /// WMI class a caller binds to. A name that matches no class on the machine is not detected
        /// here.
        /// </summary>
        private const string Win32_1394Controller = "Win32_1394Controller";

        private const string Win32_1394ControllerDevice = "Win32_1394ControllerDevice";

        private const string Win32_Account = "Win32_Account";

        private const string Win32_AccountSID = "Win32_AccountSID";

        private const string Win32_ACE = "Win32_ACE";

        private const string Win32_ActionCheck = "Win32_ActionCheck";

        private const string Win32_AllocatedResource = "Win32_AllocatedResource";

        private const string Win32_ApplicationCommandLine = "Win32_ApplicationCommandLine";

        private const string Win32_ApplicationService = "Win32_ApplicationService";

        private const string Win32_AssociatedBattery = "Win32_AssociatedBattery";

        private const string Win32_AssociatedProcessorMemory = "Win32_AssociatedProcessorMemory";

        /// <summary>
        /// GetPcIdentifier passes this name to ManagementClass and reads the SerialNumber property
        /// of each returned instance. Changing this value changes where the serial number comes
        /// from, and so changes every identifier that GetPcIdentifier produces.
        /// </summary>
        private const string Win32_BaseBoard = "Win32_BaseBoard";

        private const string Win32_BaseService = "Win32_BaseService";

        private const string Win32_Battery = "Win32_Battery";

        private const string Win32_Binary = "Win32_Binary";

        private const string Win32_BindImageAction = "Win32_BindImageAction";

        private const string Win32_BIOS = "Win32_BIOS";

        private const string Win32_BootConfiguration = "Win32_BootConfiguration";

        private const string Win32_Bus = "Win32_Bus";

        private const string Win32_CacheMemory = "Win32_CacheMemory";

        private const string Win32_CDROMDrive = "Win32_CDROMDrive";

        private const string Win32_CheckCheck = "Win32_CheckCheck";

        private const string Win32_CIMLogicalDeviceCIMDataFile = "Win32_CIMLogicalDeviceCIMDataFile";

        private const string Win32_ClassicCOMApplicationClasses = "Win32_ClassicCOMApplicationClasses";

        private const string Win32_ClassicCOMClass = "Win32_ClassicCOMClass";

        private const string Win32_ClassicCOMClassSetting = "Win32_ClassicCOMClassSetting";

        private const string Win32_ClassicCOMClassSettings = "Win32_ClassicCOMClassSettings";

        private const string Win32_ClassInfoAction = "Win32_ClassInfoAction";

        private const string Win32_ClientApplicationSetting = "Win32_ClientApplicationSetting";

        private const string Win32_CodecFile = "Win32_CodecFile";

        private const string Win32_COMApplication = "Win32_COMApplication";

        private const string Win32_COMApplicationClasses = "Win32_COMApplicationClasses";

        private const string Win32_COMApplicationSettings = "Win32_COMApplicationSettings";

        private const string Win32_COMClass = "Win32_COMClass";

        private const string Win32_ComClassAutoEmulator = "Win32_ComClassAutoEmulator";

        private const string Win32_ComClassEmulator = "Win32_ComClassEmulator";

        private const string Win32_CommandLineAccess = "Win32_CommandLineAccess";

        private const string Win32_ComponentCategory = "Win32_ComponentCategory";

        /// <summary>
        /// Holds the class name for the computer system as a whole. The identifier built in this
        /// class takes its hardware data from the processor and base board classes instead, so
        /// editing this value does not change GetPcIdentifier's result.
        /// </summary>
        private const string Win32_ComputerSystem = "Win32_ComputerSystem";

        private const string Win32_ComputerSystemProcessor = "Win32_ComputerSystemProcessor";

        private const string Win32_ComputerSystemProduct = "Win32_ComputerSystemProduct";

        private const string Win32_COMSetting = "Win32_COMSetting";

        private const string Win32_Condition = "Win32_Condition";

        private const string Win32_CreateFolderAction = "Win32_CreateFolderAction";

        private const string Win32_CurrentProbe = "Win32_CurrentProbe";

        private const string Win32_DCOMApplication = "Win32_DCOMApplication";

        private const string Win32_DCOMApplicationAccessAllowedSetting = "Win32_DCOMApplicationAccessAllowedSetting";

        private const string Win32_DCOMApplicationLaunchAllowedSetting = "Win32_DCOMApplicationLaunchAllowedSetting";

        private const string Win32_DCOMApplicationSetting = "Win32_DCOMApplicationSetting";

        private const string Win32_DependentService = "Win32_DependentService";

        private const string Win32_Desktop = "Win32_Desktop";

        private const string Win32_DesktopMonitor = "Win32_DesktopMonitor";

        private const string Win32_DeviceBus = "Win32_DeviceBus";

        private const string Win32_DeviceMemoryAddress = "Win32_DeviceMemoryAddress";

        private const string Win32_DeviceSettings = "Win32_DeviceSettings";

        private const string Win32_Directory = "Win32_Directory";

        private const string Win32_DirectorySpecification = "Win32_DirectorySpecification";

        private const string Win32_DiskDrive = "Win32_DiskDrive";

        private const string Win32_DiskDriveToDiskPartition = "Win32_DiskDriveToDiskPartition";

        private const string Win32_DiskPartition = "Win32_DiskPartition";

        private const string Win32_DisplayConfiguration = "Win32_DisplayConfiguration";

        private const string Win32_DisplayControllerConfiguration = "Win32_DisplayControllerConfiguration";

        private const string Win32_DMAChannel = "Win32_DMAChannel";

        private const string Win32_DriverVXD = "Win32_DriverVXD";

        private const string Win32_DuplicateFileAction = "Win32_DuplicateFileAction";

        private const string Win32_Environment = "Win32_Environment";

        private const string Win32_EnvironmentSpecification = "Win32_EnvironmentSpecification";

        private const string Win32_ExtensionInfoAction = "Win32_ExtensionInfoAction";

        private const string Win32_Fan = "Win32_Fan";

        private const string Win32_FileSpecification = "Win32_FileSpecification";

        private const string Win32_FloppyController = "Win32_FloppyController";

        private const string Win32_FloppyDrive = "Win32_FloppyDrive";

        private const string Win32_FontInfoAction = "Win32_FontInfoAction";

        private const string Win32_Group = "Win32_Group";

        private const string Win32_GroupUser = "Win32_GroupUser";

        private const string Win32_HeatPipe = "Win32_HeatPipe";

        private const string Win32_IDEController = "Win32_IDEController";

        private const string Win32_IDEControllerDevice = "Win32_IDEControllerDevice";

        private const string Win32_ImplementedCategory = "Win32_ImplementedCategory";

        private const string Win32_InfraredDevice = "Win32_InfraredDevice";

        private const string Win32_IniFileSpecification = "Win32_IniFileSpecification";

        private const string Win32_InstalledSoftwareElement = "Win32_InstalledSoftwareElement";

        private const string Win32_IRQResource = "Win32_IRQResource";

        private const string Win32_Keyboard = "Win32_Keyboard";

        private const string Win32_LaunchCondition = "Win32_LaunchCondition";

        private const string Win32_LoadOrderGroup = "Win32_LoadOrderGroup";

        private const string Win32_LoadOrderGroupServiceDependencies = "Win32_LoadOrderGroupServiceDependencies";

        private const string Win32_LoadOrderGroupServiceMembers = "Win32_LoadOrderGroupServiceMembers";

        private const string Win32_LogicalDisk = "Win32_LogicalDisk";

        private const string Win32_LogicalDiskRootDirectory = "Win32_LogicalDiskRootDirectory";

        private const string Win32_LogicalDiskToPartition = "Win32_LogicalDiskToPartition";

        private const string Win32_LogicalFileAccess = "Win32_LogicalFileAccess";

        private const string Win32_LogicalFileAuditing = "Win32_LogicalFileAuditing";

        private const string Win32_LogicalFileGroup = "Win32_LogicalFileGroup";

        private const string Win32_LogicalFileOwner = "Win32_LogicalFileOwner";

        private const string Win32_LogicalFileSecuritySetting = "Win32_LogicalFileSecuritySetting";

        private const string Win32_LogicalMemoryConfiguration = "Win32_LogicalMemoryConfiguration";

        private const string Win32_LogicalProgramGroup = "Win32_LogicalProgramGroup";

        private const string Win32_LogicalProgramGroupDirectory = "Win32_LogicalProgramGroupDirectory";

        private const string Win32_LogicalProgramGroupItem = "Win32_LogicalProgramGroupItem";

        private const string Win32_LogicalProgramGroupItemDataFile = "Win32_LogicalProgramGroupItemDataFile";

        private const string Win32_LogicalShareAccess = "Win32_LogicalShareAccess";

        private const string Win32_LogicalShareAuditing = "Win32_LogicalShareAuditing";

        private const string Win32_LogicalShareSecuritySetting = "Win32_LogicalShareSecuritySetting";

        private const string Win32_ManagedSystemElementResource = "Win32_ManagedSystemElementResource";

        private const string Win32_MemoryArray = "Win32_MemoryArray";

        private const string Win32_MemoryArrayLocation = "Win32_MemoryArrayLocation";

        private const string Win32_MemoryDevice = "Win32_MemoryDevice";

        private const string Win32_MemoryDeviceArray = "Win32_MemoryDeviceArray";

        private const string Win32_MemoryDeviceLocation = "Win32_MemoryDeviceLocation";

        private const string Win32_MethodParameterClass = "Win32_MethodParameterClass";

        private const string Win32_MIMEInfoAction = "Win32_MIMEInfoAction";

        private const string Win32_MotherboardDevice = "Win32_MotherboardDevice";

        private const string Win32_MoveFileAction = "Win32_MoveFileAction";

        private const string Win32_MSIResource = "Win32_MSIResource";

        /// <summary>
        /// The MAC addresses produced in this class come through System.Net.NetworkInformation
        /// rather than through this WMI class. Editing this value or the adapter configuration name
        /// below therefore has no effect on GetMacAddress, GetAllMacAddresses or GetPcIdentifier.
        /// </summary>
        private const string Win32_NetworkAdapter = "Win32_NetworkAdapter";

        private const string Win32_NetworkAdapterConfiguration = "Win32_NetworkAdapterConfiguration";

        private const string Win32_NetworkAdapterSetting = "Win32_NetworkAdapterSetting";

        private const string Win32_NetworkClient = "Win32_NetworkClient";

        private const string Win32_NetworkConnection = "Win32_NetworkConnection";

        private const string Win32_NetworkLoginProfile = "Win32_NetworkLoginProfile";

        private const string Win32_NetworkProtocol = "Win32_NetworkProtocol";

        private const string Win32_NTEventlogFile = "Win32_NTEventlogFile";

        private const string Win32_NTLogEvent = "Win32_NTLogEvent";

        private const string Win32_NTLogEventComputer = "Win32_NTLogEventComputer";

        private const string Win32_NTLogEventLog = "Win32_NTLogEventLog";

        private const string Win32_NTLogEventUser = "Win32_NTLogEventUser";

        private const string Win32_ODBCAttribute = "Win32_ODBCAttribute";

        private const string Win32_ODBCDataSourceAttribute = "Win32_ODBCDataSourceAttribute";

        private const string Win32_ODBCDataSourceSpecification = "Win32_ODBCDataSourceSpecification";

        private const string Win32_ODBCDriverAttribute = "Win32_ODBCDriverAttribute";

        private const string Win32_ODBCDriverSoftwareElement = "Win32_ODBCDriverSoftwareElement";

        private const string Win32_ODBCDriverSpecification = "Win32_ODBCDriverSpecification";

        private const string Win32_ODBCSourceAttribute = "Win32_ODBCSourceAttribute";

        private const string Win32_ODBCTranslatorSpecification = "Win32_ODBCTranslatorSpecification";

        private const string Win32_OnBoardDevice = "Win32_OnBoardDevice";

        private const string Win32_OperatingSystem = "Win32_OperatingSystem";

        private const string Win32_OperatingSystemQFE = "Win32_OperatingSystemQFE";

        private const string Win32_OSRecoveryConfiguration = "Win32_OSRecoveryConfiguration";

        private const string Win32_PageFile = "Win32_PageFile";

        private const string Win32_PageFileElementSetting = "Win32_PageFileElementSetting";

        private const string Win32_PageFileSetting = "Win32_PageFileSetting";

        private const string Win32_PageFileUsage = "Win32_PageFileUsage";

        private const string Win32_ParallelPort = "Win32_ParallelPort";

        private const string Win32_Patch = "Win32_Patch";

        private const string Win32_PatchFile = "Win32_PatchFile";

        private const string Win32_PatchPackage = "Win32_PatchPackage";

        private const string Win32_PCMCIAController = "Win32_PCMCIAController";

        /// <summary>
        /// Names from here on that begin with Win32_PerfRawData are WMI performance counter classes
        /// that expose raw counter values. The text after that prefix names the counter provider
        /// and object, as in PerfOS_Processor. Whether a given counter class exists depends on what
        /// is installed on the machine.
        /// </summary>
        private const string Win32_Perf = "Win32_Perf";

        private const string Win32_PerfRawData = "Win32_PerfRawData";

        private const string Win32_PerfRawData_ASP_ActiveServerPages = "Win32_PerfRawData_ASP_ActiveServerPages";

        private const string Win32_PerfRawData_ASPNET_114322_ASPNETAppsv114322 = "Win32_PerfRawData_ASPNET_114322_ASPNETAppsv114322";

        private const string Win32_PerfRawData_ASPNET_114322_ASPNETv114322 = "Win32_PerfRawData_ASPNET_114322_ASPNETv114322";

        private const string Win32_PerfRawData_ASPNET_ASPNET = "Win32_PerfRawData_ASPNET_ASPNET";

        private const string Win32_PerfRawData_ASPNET_ASPNETApplications =
            "Win32_PerfRawData_ASPNET_ASPNETApplications";

        private const string Win32_PerfRawData_IAS_IASAccountingClients = "Win32_PerfRawData_IAS_IASAccountingClients";

        private const string Win32_PerfRawData_IAS_IASAccountingServer = "Win32_PerfRawData_IAS_IASAccountingServer";

        private const string Win32_PerfRawData_IAS_IASAuthenticationClients =
            "Win32_PerfRawData_IAS_IASAuthenticationClients";

        private const string Win32_PerfRawData_IAS_IASAuthenticationServer =
            "Win32_PerfRawData_IAS_IASAuthenticationServer";

        private const string Win32_PerfRawData_InetInfo_InternetInformationServicesGlobal =
            "Win32_PerfRawData_InetInfo_InternetInformationServicesGlobal";

        private const string Win32_PerfRawData_MSDTC_DistributedTransactionCoordinator =
            "Win32_PerfRawData_MSDTC_DistributedTransactionCoordinator";

        private const string Win32_PerfRawData_MSFTPSVC_FTPService = "Win32_PerfRawData_MSFTPSVC_FTPService";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerAccessMethods =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerAccessMethods";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerBackupDevice =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerBackupDevice";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerBufferManager =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerBufferManager";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerBufferPartition =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerBufferPartition";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerCacheManager =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerCacheManager";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerDatabases =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerDatabases";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerGeneralStatistics =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerGeneralStatistics";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerLatches =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerLatches";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerLocks =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerLocks";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerMemoryManager =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerMemoryManager";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationAgents =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationAgents";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationDist =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationDist";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationLogreader =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationLogreader";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationMerge =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationMerge";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationSnapshot =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerReplicationSnapshot";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerSQLStatistics =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerSQLStatistics";

        private const string Win32_PerfRawData_MSSQLSERVER_SQLServerUserSettable =
            "Win32_PerfRawData_MSSQLSERVER_SQLServerUserSettable";

        private const string Win32_PerfRawData_NETFramework_NETCLRExceptions =
            "Win32_PerfRawData_NETFramework_NETCLRExceptions";

        private const string Win32_PerfRawData_NETFramework_NETCLRInterop =
            "Win32_PerfRawData_NETFramework_NETCLRInterop";

        private const string Win32_PerfRawData_NETFramework_NETCLRJit = "Win32_PerfRawData_NETFramework_NETCLRJit";

        private const string Win32_PerfRawData_NETFramework_NETCLRLoading =
            "Win32_PerfRawData_NETFramework_NETCLRLoading";

        private const string Win32_PerfRawData_NETFramework_NETCLRLocksAndThreads =
            "Win32_PerfRawData_NETFramework_NETCLRLocksAndThreads";

        private const string Win32_PerfRawData_NETFramework_NETCLRMemory =
            "Win32_PerfRawData_NETFramework_NETCLRMemory";

        private const string Win32_PerfRawData_NETFramework_NETCLRRemoting =
            "Win32_PerfRawData_NETFramework_NETCLRRemoting";

        private const string Win32_PerfRawData_NETFramework_NETCLRSecurity =
            "Win32_PerfRawData_NETFramework_NETCLRSecurity";

        private const string Win32_PerfRawData_Outlook_Outlook = "Win32_PerfRawData_Outlook_Outlook";

        private const string Win32_PerfRawData_PerfDisk_PhysicalDisk = "Win32_PerfRawData_PerfDisk_PhysicalDisk";

        private const string Win32_PerfRawData_PerfNet_Browser = "Win32_PerfRawData_PerfNet_Browser";

        private const string Win32_PerfRawData_PerfNet_Redirector = "Win32_PerfRawData_PerfNet_Redirector";

        private const string Win32_PerfRawData_PerfNet_Server = "Win32_PerfRawData_PerfNet_Server";

        private const string Win32_PerfRawData_PerfNet_ServerWorkQueues =
            "Win32_PerfRawData_PerfNet_ServerWorkQueues";

        private const string Win32_PerfRawData_PerfOS_Cache = "Win32_PerfRawData_PerfOS_Cache";

        private const string Win32_PerfRawData_PerfOS_Memory = "Win32_PerfRawData_PerfOS_Memory";

        private const string Win32_PerfRawData_PerfOS_Objects = "Win32_PerfRawData_PerfOS_Objects";

        private const string Win32_PerfRawData_PerfOS_PagingFile = "Win32_PerfRawData_PerfOS_PagingFile";

        private const string Win32_PerfRawData_PerfOS_Processor = "Win32_PerfRawData_PerfOS_Processor";

        private const string Win32_PerfRawData_PerfOS_System = "Win32_PerfRawData_PerfOS_System";

        private const string Win32_PerfRawData_PerfProc_FullImage_Costly =
            "Win32_PerfRawData_PerfProc_FullImage_Costly";

        private const string Win32_PerfRawData_PerfProc_Image_Costly = "Win32_PerfRawData_PerfProc_Image_Costly";

        private const string Win32_PerfRawData_PerfProc_JobObject = "Win32_PerfRawData_PerfProc_JobObject";

        private const string Win32_PerfRawData_PerfProc_JobObjectDetails =
            "Win32_PerfRawData_PerfProc_JobObjectDetails";

        private const string Win32_PerfRawData_PerfProc_Process = "Win32_PerfRawData_PerfProc_Process";

        private const string Win32_PerfRawData_PerfProc_ProcessAddressSpace_Costly =
            "Win32_PerfRawData_PerfProc_ProcessAddressSpace_Costly";

        private const string Win32_PerfRawData_PerfProc_Thread = "Win32_PerfRawData_PerfProc_Thread";

        private const string Win32_PerfRawData_PerfProc_ThreadDetails_Costly =
            "Win32_PerfRawData_PerfProc_ThreadDetails_Costly";

        private const string Win32_PerfRawData_RemoteAccess_RASPort = "Win32_PerfRawData_RemoteAccess_RASPort";

        private const string Win32_PerfRawData_RemoteAccess_RASTotal = "Win32_PerfRawData_RemoteAccess_RASTotal";

        private const string Win32_PerfRawData_RSVP_ACSPerRSVPService = "Win32_PerfRawData_RSVP_ACSPerRSVPService";

        private const string Win32_PerfRawData_Spooler_PrintQueue = "Win32_PerfRawData_Spooler_PrintQueue";

        private const string Win32_PerfRawData_TapiSrv_Telephony = "Win32_PerfRawData_TapiSrv_Telephony";

        private const string Win32_PerfRawData_Tcpip_ICMP = "Win32_PerfRawData_Tcpip_ICMP";

        private const string Win32_PerfRawData_Tcpip_IP = "Win32_PerfRawData_Tcpip_IP";

        private const string Win32_PerfRawData_Tcpip_NBTConnection = "Win32_PerfRawData_Tcpip_NBTConnection";

        private const string Win32_PerfRawData_Tcpip_NetworkInterface = "Win32_PerfRawData_Tcpip_NetworkInterface";

        private const string Win32_PerfRawData_Tcpip_TCP = "Win32_PerfRawData_Tcpip_TCP";

        private const string Win32_PerfRawData_Tcpip_UDP = "Win32_PerfRawData_Tcpip_UDP";

        private const string Win32_PerfRawData_W3SVC_WebService = "Win32_PerfRawData_W3SVC_WebService";

        /// <summary>
        /// The memory-related class names in this group identify the physical memory modules and
        /// their arrays and locations. The identifier built by GetPcIdentifier reads none of them,
        /// so its input does not change when these values are edited.
        /// </summary>
        private const string Win32_PhysicalMemory = "Win32_PhysicalMemory";

        private const string Win32_PhysicalMemoryArray = "Win32_PhysicalMemoryArray";

        private const string Win32_PhysicalMemoryLocation = "Win32_PhysicalMemoryLocation";

        private const string Win32_PNPAllocatedResource = "Win32_PNPAllocatedResource";

        private const string Win32_PnPDevice = "Win32_PnPDevice";

        private const string Win32_PnPEntity = "Win32_PnPEntity";

        private const string Win32_PointingDevice = "Win32_PointingDevice";

        private const string Win32_PortableBattery = "Win32_PortableBattery";

        private const string Win32_PortConnector = "Win32_PortConnector";

        private const string Win32_PortResource = "Win32_PortResource";

        private const string Win32_POTSModem = "Win32_POTSModem";

        private const string Win32_POTSModemToSerialPort = "Win32_POTSModemToSerialPort";

        private const string Win32_PowerManagementEvent = "Win32_PowerManagementEvent";

        private const string Win32_Printer = "Win32_Printer";

        private const string Win32_PrinterConfiguration = "Win32_PrinterConfiguration";

        private const string Win32_PrinterController = "Win32_PrinterController";

        private const string Win32_PrinterDriverDll = "Win32_PrinterDriverDll";

        private const string Win32_PrinterSetting = "Win32_PrinterSetting";

        private const string Win32_PrinterShare = "Win32_PrinterShare";

        private const string Win32_PrintJob = "Win32_PrintJob";

        private const string Win32_PrivilegesStatus = "Win32_PrivilegesStatus";

        private const string Win32_Process = "Win32_Process";

        /// <summary>
        /// GetPcIdentifier passes this name to ManagementClass and reads the processorID property
        /// of each processor instance it finds. Changing this value changes the processor data that
        /// feeds the identifier hash.
        /// </summary>
        private const string Win32_Processor = "Win32_Processor";

        private const string Win32_ProcessStartup = "Win32_ProcessStartup";

        private const string Win32_Product = "Win32_Product";

        private const string Win32_ProductCheck = "Win32_ProductCheck";

        private const string Win32_ProductResource = "Win32_ProductResource";

        private const string Win32_ProductSoftwareFeatures = "Win32_ProductSoftwareFeatures";

        private const string Win32_ProgIDSpecification = "Win32_ProgIDSpecification";

        private const string Win32_ProgramGroup = "Win32_ProgramGroup";

        private const string Win32_ProgramGroupContents = "Win32_ProgramGroupContents";

        private const string Win32_ProgramGroupOrItem = "Win32_ProgramGroupOrItem";

        private const string Win32_Property = "Win32_Property";

        private const string Win32_ProtocolBinding = "Win32_ProtocolBinding";

        private const string Win32_PublishComponentAction = "Win32_PublishComponentAction";

        private const string Win32_QuickFixEngineering = "Win32_QuickFixEngineering";

        private const string Win32_Refrigeration = "Win32_Refrigeration";

        private const string Win32_Registry = "Win32_Registry";

        private const string Win32_RegistryAction = "Win32_RegistryAction";

        private const string Win32_RemoveFileAction = "Win32_RemoveFileAction";

        private const string Win32_RemoveIniAction = "Win32_RemoveIniAction";

        private const string Win32_ReserveCost = "Win32_ReserveCost";

        private const string Win32_ScheduledJob = "Win32_ScheduledJob";

        private const string Win32_SCSIController = "Win32_SCSIController";

        private const string Win32_SCSIControllerDevice = "Win32_SCSIControllerDevice";

        private const string Win32_SecurityDescriptor = "Win32_SecurityDescriptor";

        private const string Win32_SecuritySetting = "Win32_SecuritySetting";

        private const string Win32_SecuritySettingAccess = "Win32_SecuritySettingAccess";

        private const string Win32_SecuritySettingAuditing = "Win32_SecuritySettingAuditing";

        private const string Win32_SecuritySettingGroup = "Win32_SecuritySettingGroup";

        private const string Win32_SecuritySettingOfLogicalFile = "Win32_SecuritySettingOfLogicalFile";

        private const string Win32_SecuritySettingOfLogicalShare = "Win32_SecuritySettingOfLogicalShare";

        private const string Win32_SecuritySettingOfObject = "Win32_SecuritySettingOfObject";

        private const string Win32_SecuritySettingOwner = "Win32_SecuritySettingOwner";

        private const string Win32_SelfRegModuleAction = "Win32_SelfRegModuleAction";

        private const string Win32_SerialPort = "Win32_SerialPort";

        private const string Win32_SerialPortConfiguration = "Win32_SerialPortConfiguration";

        private const string Win32_SerialPortSetting = "Win32_SerialPortSetting";

        private const string Win32_Service = "Win32_Service";

        private const string Win32_ServiceControl = "Win32_ServiceControl";

        private const string Win32_ServiceSpecification = "Win32_ServiceSpecification";

        private const string Win32_ServiceSpecificationService = "Win32_ServiceSpecificationService";

        private const string Win32_SettingCheck = "Win32_SettingCheck";

        private const string Win32_Share = "Win32_Share";

        private const string Win32_ShareToDirectory = "Win32_ShareToDirectory";

        private const string Win32_ShortcutAction = "Win32_ShortcutAction";

        private const string Win32_ShortcutFile = "Win32_ShortcutFile";

        private const string Win32_ShortcutSAP = "Win32_ShortcutSAP";

        private const string Win32_SID = "Win32_SID";

        private const string Win32_SMBIOSMemory = "Win32_SMBIOSMemory";

        private const string Win32_SoftwareElement = "Win32_SoftwareElement";

        private const string Win32_SoftwareElementAction = "Win32_SoftwareElementAction";

        private const string Win32_SoftwareElementCheck = "Win32_SoftwareElementCheck";

        private const string Win32_SoftwareElementCondition = "Win32_SoftwareElementCondition";

        private const string Win32_SoftwareElementResource = "Win32_SoftwareElementResource";

        private const string Win32_SoftwareFeature = "Win32_SoftwareFeature";

        private const string Win32_SoftwareFeatureAction = "Win32_SoftwareFeatureAction";

        private const string Win32_SoftwareFeatureCheck = "Win32_SoftwareFeatureCheck";

        private const string Win32_SoftwareFeatureParent = "Win32_SoftwareFeatureParent";

        private const string Win32_SoftwareFeatureSoftwareElements = "Win32_SoftwareFeatureSoftwareElements";

        private const string Win32_SoundDevice = "Win32_SoundDevice";

        private const string Win32_StartupCommand = "Win32_StartupCommand";

        private const string Win32_SubDirectory = "Win32_SubDirectory";

        private const string Win32_SystemAccount = "Win32_SystemAccount";

        private const string Win32_SystemBIOS = "Win32_SystemBIOS";

        private const string Win32_SystemBootConfiguration = "Win32_SystemBootConfiguration";

        private const string Win32_SystemDesktop = "Win32_SystemDesktop";

        private const string Win32_SystemDevices = "Win32_SystemDevices";

        private const string Win32_SystemDriver = "Win32_SystemDriver";

        private const string Win32_SystemDriverPNPEntity = "Win32_SystemDriverPNPEntity";

        private const string Win32_SystemEnclosure = "Win32_SystemEnclosure";

        private const string Win32_SystemLoadOrderGroups = "Win32_SystemLoadOrderGroups";

        private const string Win32_SystemLogicalMemoryConfiguration = "Win32_SystemLogicalMemoryConfiguration";

        private const string Win32_SystemMemoryResource = "Win32_SystemMemoryResource";

        private const string Win32_SystemNetworkConnections = "Win32_SystemNetworkConnections";

        private const string Win32_SystemOperatingSystem = "Win32_SystemOperatingSystem";

        private const string Win32_SystemPartitions = "Win32_SystemPartitions";

        private const string Win32_SystemProcesses = "Win32_SystemProcesses";

        private const string Win32_SystemProgramGroups = "Win32_SystemProgramGroups";

        private const string Win32_SystemResources = "Win32_SystemResources";

        private const string Win32_SystemServices = "Win32_SystemServices";

        private const string Win32_SystemSetting = "Win32_SystemSetting";

        private const string Win32_SystemSlot = "Win32_SystemSlot";

        private const string Win32_SystemSystemDriver = "Win32_SystemSystemDriver";

        private const string Win32_SystemTimeZone = "Win32_SystemTimeZone";

        private const string Win32_SystemUsers = "Win32_SystemUsers";

        private const string Win32_TapeDrive = "Win32_TapeDrive";

        private const string Win32_TemperatureProbe = "Win32_TemperatureProbe";

        private const string Win32_Thread = "Win32_Thread";

        private const string Win32_TimeZone = "Win32_TimeZone";

        private const string Win32_Trustee = "Win32_Trustee";

        private const string Win32_TypeLibraryAction = "Win32_TypeLibraryAction";

        private const string Win32_UninterruptiblePowerSupply = "Win32_UninterruptiblePowerSupply";

        private const string Win32_USBController = "Win32_USBController";

        private const string Win32_USBControllerDevice = "Win32_USBControllerDevice";

        private const string Win32_UserAccount = "Win32_UserAccount";

        private const string Win32_UserDesktop = "Win32_UserDesktop";

        private const string Win32_VideoConfiguration = "Win32_VideoConfiguration";

        private const string Win32_VideoController = "Win32_VideoController";

        private const string Win32_VideoSettings = "Win32_VideoSettings";

        private const string Win32_VoltageProbe = "Win32_VoltageProbe";

        private const string Win32_WMIElementSetting = "Win32_WMIElementSetting";

        private const string Win32_WMISetting = "Win32_WMISetting";

        /// <summary> Returns the MAC address of the first found operational network interface. </summary>
        /// <returns> A System.String representation of the MAC address. </returns>
        public static string GetMacAddress()
        {
            // Walks the interfaces in the order GetAllNetworkInterfaces returns them and takes the
            // first whose OperationalStatus is Up. Interface type is not checked, so if an Up
            // loopback or tunnel interface comes first, its address is the one formatted. An
            // interface with no physical address gives an empty byte array, and the join then
            // produces an empty result. When no interface is Up, First throws
            // InvalidOperationException, which also propagates out of GetPcIdentifier. The result
            // can differ between calls if interfaces change state or order, for example when a
            // network adapter is disabled.
            return AddressBytesToString(NetworkInterface.GetAllNetworkInterfaces()
                .First(nic => nic.OperationalStatus == OperationalStatus.Up).GetPhysicalAddress().GetAddressBytes());
        }

        /// <summary> Returns all MAC addresses. </summary>
        /// <returns> A list of all MAC addresses. </returns>
        public static List<string> GetAllMacAddresses()
        {
            // Projects every interface returned by GetAllNetworkInterfaces, whatever its
            // operational status, so interfaces that are down are included as well. The list keeps
            // the enumeration order, with one entry per interface. Duplicate addresses are kept,
            // and an interface without a physical address adds an empty entry. With no interfaces
            // at all the method returns an empty list rather than throwing, unlike GetMacAddress.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Select(nic => AddressBytesToString(nic.GetPhysicalAddress().GetAddressBytes())).ToList();
        }

        /// <summary> Converts the bytes of a MAC address to a System.String. </summary>
        /// <param name="addressBytes"> The array of bytes. </param>
        /// <returns> The bytes as colon separated hexadecimal pairs. </returns>
        private static string AddressBytesToString(byte[] addressBytes)
        {
            // Formats each byte with X2, giving two uppercase hexadecimal digits with a leading
            // zero where needed, then joins the pairs with colons. For the bytes 0x00, 0x1A, 0x2B,
            // 0x3C, 0x4D, 0x5E the result is 00:1A:2B:3C:4D:5E, and a single byte 0x0A gives 0A
            // with no colon. The array is only read, never changed, and its length sets the number
            // of pairs. A null array would throw from Select.
            return string.Join(":",
                addressBytes.Select(b => b.ToString("X2"))
                    .ToArray());
        }

        /// <summary> Returns a long hash string based on processorID, serialnumber and macadress. </summary>
        /// <returns> The hash string identifying this computer. </returns>
        public string GetPcIdentifier()
        {
            // get the processor info
            var cpuInfo = string.Empty;
            // ManagementClass given only a class name binds to that class in the default WMI scope
            // of the local machine. GetInstances then enumerates the processor instances, and this
            // method disposes both objects only after the hash has been computed.
            var manage = new ManagementClass(Win32_Processor);
            // Each call returns a new collection of current instances, so every call to
            // GetPcIdentifier queries WMI again; no value is cached between calls.
            var moc = manage.GetInstances();
            // Every processor instance overwrites cpuInfo, so on a machine with several processor
            // sockets only the value read last reaches the hash. With no instances cpuInfo stays
            // string.Empty and the hash input is built without processor data.
            foreach (var managementBaseObject in moc)
            {
                // If processorID has no value, Value is null and ToString throws
                // NullReferenceException, so GetPcIdentifier throws instead of returning an
                // identifier. The property name must exist on the class, or the Properties indexer
                // throws instead.
                cpuInfo = managementBaseObject.Properties["processorID"].Value.ToString();
            }

            // This value is concatenated between the serial number and the MAC address when the
            // hash input is built.
            var memManufacturer = string.Empty;

            // get hardware serialnumber
            var serialNumber = string.Empty;
            // Uses the same pattern as the processor query: a separate ManagementClass for the
            // base board class, whose instances are enumerated and disposed together at the end of
            // the method.
            var mc = new ManagementClass(Win32_BaseBoard);
            // Produces the board instances to scan; as with the processor collection, this
            // enumeration happens fresh on every call.
            var mocBaseboards = mc.GetInstances();
            // As with the processors, the last board enumerated decides serialNumber. When no
            // board instance is returned the value stays string.Empty and contributes nothing to
            // the hash input.
            foreach (var managementBaseObject in mocBaseboards)
            {
                // A null SerialNumber value makes ToString throw a NullReferenceException, ending
                // the method before the hash is computed. Whatever text the board reports,
                // including placeholder text or whitespace, is taken as it is with no trimming or
                // validation.
                serialNumber = managementBaseObject.Properties["SerialNumber"].Value.ToString();
            }

            // get NIC info
            var macAddress = GetMacAddress();
            // Hasher's GetHashString turns the combined text into the returned identifier; the
            // same input text is expected to give the same identifier on each call.
            var hashGen = new Hasher();
            // Joins the parts in the fixed order processor ID, board serial, memManufacturer, MAC
            // address, without separators. Changing this order or adding a part changes every
            // identifier already issued, so stored identifiers would no longer match. For example,
            // a processor ID of AB, a serial of 12 and a MAC of 00:1A gives the input AB1200:1A.
            // The MAC part comes from GetMacAddress, so the identifier also changes whenever a
            // different interface is the first one Up.
            var pc = hashGen.GetHashString(cpuInfo + serialNumber + memManufacturer + macAddress);

            // dispose all objects
            manage.Dispose();
            // The collections and the ManagementClass objects are released only after the hash has
            // been computed, since the loops above read through them. Because the calls sit at the
            // end of the method, they run only when every earlier step has succeeded.
            moc.Dispose();
            mc.Dispose();
            mocBaseboards.Dispose();
            // Returns the hash string; the raw processor ID, serial number and MAC address are not
            // returned, only the value computed from their concatenation.
            return pc;
        }
    }
}
