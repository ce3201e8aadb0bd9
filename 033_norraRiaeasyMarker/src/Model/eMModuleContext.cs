/*
 * Holds the marker module's settings, its camera calibration scale and its licence state, and
 * saves and loads them. Data members are written with DataContractSerializer to an XML element or,
 * if that fails, to a settings file under BaseDirectory. Each load and save through the stream
 * helpers also reads or writes four binary registry values, which hold DPAPI-protected timestamps.
 * ValidateKey sets IsKeyValid from a signed keyfile or, when none exists, from a 30-day trial;
 * checkTrialDays keeps both kinds of time limit in those timestamps. Recognition and calibration
 * results reach listeners through OnRecognized and OnCalibrationCompleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml;
using System.Security.Cryptography;
using System.IO;
using System.Linq;
using System.Security;

using Microsoft.Win32;

using norraRia.easyMarker.Processing;
using norraRia.easyMarker.Transformation;
using norraRia.easyMarker.Interop;

using System.ComponentModel.Composition;
using System.Text;
using norraRia.easyMarker.Interop.Result;
using norraRia.easyMarker.Interop.Settings;

namespace norraRia.easyMarker.Model
{
    // Context should posses prerequisites to data transfer objects and other
    // DTO specific APIs, so no parallel declaration is necessary
    [Export]
    [DataContract(Name = "ModuleContext", Namespace = "norraRia.easyMarker.Model")]
    public class ModuleContext:IFileSystemContext
    {
        /// <summary>
        /// Entropy for every DPAPI protect and unprotect call. A blob protected with one entropy
        /// can only be unprotected with the same one, so changing this value makes every stored
        /// timestamp unreadable. checkTrialDays treats an unreadable timestamp as a failure.
        /// </summary>
        private static readonly byte[] DeadEntropy = new byte[] { 0x00, 0x01, 0x02, 0x03 }; 
        /// <summary>
        /// MapPath resolves this name against BaseDirectory, both when the file is loaded and when
        /// it is saved.
        /// </summary>
        public const String SettingsFileName = "eMModuleContextSettings.xml";
        
        /// <summary>
        /// Backing fields for the two calibration properties; each of their setters recomputes
        /// mmPerPixel.
        /// </summary>
        private int _rasterDistanceMM = 0;
        private double _rasterDistancePixels = 0;
        /// <summary>
        /// Stays null until ValidateKey runs. Until then ValidationMessages returns a new empty
        /// list on every read.
        /// </summary>
        private IList<String> _validationMessages;

        private IObjectTransformator _selectedTransformator;

        // Could be OR-ed flags from DrawObject type
        public DrawObject DrawObjects { get; set; }

        [DataMember]
        public MarkerRecognizerSettings RecognizerSettings { get; set; }
        /// <summary>
        /// Fixed table built by the constructor; MarkerRecognitionPrecisionIndex selects one entry.
        /// </summary>
        public MarkerRecognitionPrecisionData[] MarkerRecognitionPrecisionDatas { get; private set; }
        // Pause before capture frame and applying new position to camera interface, could be modified by user
        public double GoToPositionIntervalMS { get; set; }
        /// <summary>
        /// Must be set before any load, because loadFromStream looks up the selected transformator
        /// in this list by name.
        /// </summary>
        public IList<IObjectTransformator> AvailableTransformators { get; set; }
        public IObjectTransformator SelectedTransformator
        {
            get { return _selectedTransformator; }
            set 
            {
                // Assigning a transformator also records its name so that the name is serialized.
                // Assigning null keeps the previous name.
                _selectedTransformator = value;
                if (_selectedTransformator != null) { SelectedTransformatorName = _selectedTransformator.Name; }
            }
        }
        public IeMMachine Machine { get; set; }

        public ModuleContext()
        {
            // These defaults apply when nothing is loaded. Setting 30 mm while the pixel distance
            // is still 0 leaves mmPerPixel at 0, so calibration counts as absent until a pixel
            // distance is set.
            DrawObjects = DrawObject.Marker | DrawObject.CalibrationInfo;
            GoToPositionIntervalMS = 300;
            RecognizerSettings = new MarkerRecognizerSettings() { MarkerDistanceFromObjectX = 10.0, MarkerDistanceFromObjectY = 10.0};
            CameraSettings = new CameraSettings() {CameraZ = 70} ; // Dimensional settings are in [mm]
            CalibrationRasterDistanceMM = 30;
            // IsKeyValid starts false; only ValidateKey can set it to true.
            IsKeyValid = false;
            TrialDaysLeft = -1;
            MarkersCountForObject = 4;
            SelectedTransformatorName = "FFDTransformator";
            // Runs last and points the precision index at the final table entry, which is index 5.
            createRecognitionPrecisionDatas();
        }

        public event RecognitionHandler OnRecognized;
        public event EventHandler OnCalibrationCompleted;

        /// <summary>
        /// Divides the raster distance in millimetres by the measured distance in pixels. For
        /// example, 30 mm over 150 px gives 0.2 mm per pixel. With a zero pixel distance the
        /// previous mmPerPixel is kept.
        /// </summary>
        private void calculateMMPerPixel()
        {
            // We have non-zero pixel distance
            if (Math.Abs(CalibrationRasterDistancePixels) > System.Double.Epsilon)
            {
                mmPerPixel = (double)CalibrationRasterDistanceMM / CalibrationRasterDistancePixels;
            }
        }

        private void createRecognitionPrecisionDatas()
        {
            // Hardcoded values for easy settings, 
            // however this based on marker detection data amount adjustments
            MarkerRecognitionPrecisionDatas = new MarkerRecognitionPrecisionData[]
            {
                new MarkerRecognitionPrecisionData(thresholdAdaptivityLevel:0, confidentialityPercent:10),
                new MarkerRecognitionPrecisionData(0, 50),
                new MarkerRecognitionPrecisionData(1, 20),
                new MarkerRecognitionPrecisionData(1, 50),
                new MarkerRecognitionPrecisionData(2, 20),
                new MarkerRecognitionPrecisionData(2, 50),
            };
            // The default is the last entry: adaptivity level 2, with 50 percent confidence
            // required.
            MarkerRecognitionPrecisionIndex = MarkerRecognitionPrecisionDatas.Length - 1;
        }

        /// <summary>
        /// The serializer assigns both calibration members through these setters, so mmPerPixel is
        /// recomputed as it reads. Either order of assignment gives the same final value.
        /// </summary>
        [DataMember]
        public int CalibrationRasterDistanceMM
        { 
            get { return _rasterDistanceMM; }
            set 
            { 
                _rasterDistanceMM = value;
                calculateMMPerPixel();
            }
        }
        [DataMember]
        public double CalibrationRasterDistancePixels
            { 
            get { return _rasterDistancePixels; } 
            set 
            { 
                _rasterDistancePixels = value;
                calculateMMPerPixel();
            }
        }
        [DataMember]
        public CameraSettings CameraSettings { get; set; }

        [DataMember(Name = "ModuleData")]
        public byte[] Old_ModuleData { get; set; }
        [DataMember(Name = "ModuleData0")]
        public byte[] Old_ModuleData0 { get; set; }

        /// <summary>
        /// These four are not data members, so they never appear in the settings XML. They travel
        /// only through the registry values Data to Data3. Each holds DPAPI-protected ticks:
        /// ModuleData1 is the last check time, ModuleData2 the trial start, ModuleData3 the
        /// keyfile's signed date, and ModuleData4 the time that date was first seen.
        /// </summary>
        public byte[] ModuleData1 { get; set; }
        public byte[] ModuleData2 { get; set; }
        public byte[] ModuleData3 { get; set; }
        public byte[] ModuleData4 { get; set; }
        /// <summary>
        /// Stays -1 until a time-limited check succeeds. A keyfile with no trial days leaves it
        /// unchanged.
        /// </summary>
        public int TrialDaysLeft { get; private set; }

        /// <summary>
        /// Zero means uncalibrated; IsCalibrationInfoPresent compares it against Double.Epsilon.
        /// </summary>
        public double mmPerPixel { get; protected set; }
        public bool IsCalibrationInfoPresent { get { return Math.Abs(mmPerPixel) > Double.Epsilon; } }
        public bool IsKeyValid { get; private set; }

        [DataMember]
        public int MarkersCountForObject { get; set; }
        [DataMember]
        public FindMarkerDir FindMarkerDirection { get; set; }
        /// <summary>
        /// Nullable so that settings without this member can be detected and set to the last
        /// precision entry.
        /// </summary>
        [DataMember]
        public int? MarkerRecognitionPrecisionIndex { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public String SelectedTransformatorName { get; set; }
        [DataMember]
        public bool HideCenterMarker { get; set; }

        public String BaseDirectory { get; set; }

        /// <summary>
        /// Adds BaseDirectory in front of the relative path, inserting a backslash if needed. For
        /// example, a base of dir and the settings file name give dir\eMModuleContextSettings.xml.
        /// With no BaseDirectory the path comes back unchanged.
        /// </summary>
        public String MapPath(string relativePath)
        {
            if (String.IsNullOrWhiteSpace(BaseDirectory))
            {
                return relativePath;
            }
            if (!BaseDirectory.EndsWith("\\"))
            {
                // The backslash is written into BaseDirectory itself, so the property value
                // changes on the first call.
                BaseDirectory += "\\";
            }
            return BaseDirectory + relativePath;
        }

        public IList<String> ValidationMessages 
        {
            get { return _validationMessages ?? new List<String>(); }
        }

        /// <summary>
        /// A null index falls back to entry 0. An index outside 0..5 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public MarkerRecognitionPrecisionData SelectedMarkerRecognitionPrecision { get { return MarkerRecognitionPrecisionDatas[MarkerRecognitionPrecisionIndex.GetValueOrDefault()]; } }

        public double CalculateDistanceMM(double pixelDistance)
        {
            // Returns 0 when uncalibrated, because mmPerPixel is then 0. With 0.2 mm per pixel,
            // 100 px gives 20 mm.
            return pixelDistance * mmPerPixel;
        }

        /// <summary>
        /// The inverse of CalculateDistanceMM: 20 mm at 0.2 mm per pixel gives 100 px. When
        /// uncalibrated it returns 0 instead of dividing by zero.
        /// </summary>
        public double CalculateDistancePixels(double mmDistance)
        {
            // Calibration info is not present
            if (!IsCalibrationInfoPresent)
            {
                return 0;
            }
            return mmDistance / Math.Abs(mmPerPixel);
        }

        public bool IsMarkerConfident(IImageSpaceMarker marker)
        {
            // The marker's confidence, measured against RecognizerSettings.MaxMarkerDataCount,
            // must reach the selected entry's percent. With the default entry that means at least
            // 50.
            int reqConfidentPercent = SelectedMarkerRecognitionPrecision.MarkerRequiredConfindetialityPercent;
    
            return (marker.GetMarkerConfidentialityPercent(RecognizerSettings.MaxMarkerDataCount) >= reqConfidentPercent);
        }

        /// <summary>
        /// Opens the module's key under the current-user hive for writing and creates it if it is
        /// absent. Any exception, or a failed creation, gives null, and callers treat null as
        /// failure. Callers close the key they receive.
        /// </summary>
        private RegistryKey openRegistry()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Selmerex\norraRia\External", true);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(@"Software\Selmerex\norraRia\External");
                    if (key == null)
                    {
                        return null;
                    }
                }
                return key;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the registry values Data, Data1, Data2 and Data3 into ModuleData1 to ModuleData4.
        /// A missing value clears its property. A value that is not a byte array makes the cast
        /// throw, and the method then returns false; properties assigned before that point keep
        /// their new values.
        /// </summary>
        private bool loadRegistry()
        {
            try
            {
                RegistryKey key = openRegistry();
                if (key == null)
                {
                    return false;
                }
                object val1 = key.GetValue("Data");
                object val2 = key.GetValue("Data1");
                object val3 = key.GetValue("Data2");
                object val4 = key.GetValue("Data3");
                if (val1 != null)
                {
                    ModuleData1 = (byte[])val1;
                }
                else
                {
                    ModuleData1 = null;
                }
                if (val2 != null)
                {
                    ModuleData2 = (byte[])val2;
                }
                else
                {
                    ModuleData2 = null;
                }
                if (val3 != null)
                {
                    ModuleData3 = (byte[])val3;
                }
                else
                {
                    ModuleData3 = null;
                }
                if (val4 != null)
                {
                    ModuleData4 = (byte[])val4;
                }
                else
                {
                    ModuleData4 = null;
                }
                key.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A null blob is written as an empty binary value. checkTrialDays tests Length &gt; 0, so
        /// it treats an empty value the same as a missing one.
        /// </summary>
        private void saveDataKey(RegistryKey key, String keyname, byte[] val)
        {
            if (val != null)
            {
                key.SetValue(keyname, val, RegistryValueKind.Binary);
            }
            else
            {
                key.SetValue(keyname, new byte[0], RegistryValueKind.Binary);
            }
        }

        /// <summary>
        /// Writes ModuleData1 to ModuleData4 back to Data to Data3; saveToStream calls it after
        /// writing the XML.
        /// </summary>
        private bool saveRegistry()
        {
            try
            {
                RegistryKey key = openRegistry();
                if (key == null)
                {
                    return false;
                }
                saveDataKey(key, "Data", ModuleData1);
                saveDataKey(key, "Data1", ModuleData2);
                saveDataKey(key, "Data2", ModuleData3);
                saveDataKey(key, "Data3", ModuleData4);
                key.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// just read in xmlSettings for easymarker context and updates the enablestatus, to determine if key is expired
        /// </summary>
        /// <param name="xmlSettings"></param>
        /// <returns></returns>
        public bool UpdateEnableStatus(List<XmlElement> xmlSettings)
        {
            // Deserializes only to copy IsEnabled, so calibration, recognizer settings and
            // registry data are left as they are. A list with no ModuleContext element also
            // returns true. Any exception, including one from a null list, returns false.
            try
            {
                // Element names are matched without regard to case, and the first match is used.
                XmlElement elem = xmlSettings.FirstOrDefault(x => x.Name.Equals("ModuleContext", StringComparison.OrdinalIgnoreCase));
                if (elem != null)
                {
                    if (!String.IsNullOrWhiteSpace(elem.OuterXml))
                    {
                        using (MemoryStream MemStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(elem.OuterXml)))
                        {
                            using (XmlReader reader = XmlReader.Create(MemStream))
                            {
                                // Arguments: no known types, a maximum of int.MaxValue items,
                                // extension data kept, and object references preserved.
                                // saveToStream writes with the same settings.
                                ModuleContext dSettings = (ModuleContext)(new DataContractSerializer(typeof(ModuleContext), null, int.MaxValue, false, true, null)).ReadObject(reader);
                                this.IsEnabled = dSettings.IsEnabled;
                            }
                        }
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool LoadFromXmlSettingsOrFile(List<XmlElement> xmlSettings)
        {
            // The ModuleContext element from the host's XML settings is used first. If the list is
            // null, has no such element, or loading it throws, the settings file is used instead.
            // Exceptions are swallowed, so a corrupt element silently leads to the file.
            if (xmlSettings != null)
            {
                try
                {
                    XmlElement elem = xmlSettings.FirstOrDefault(x => x.Name.Equals("ModuleContext", StringComparison.OrdinalIgnoreCase));
                    if (elem != null)
                    {
                        if (!String.IsNullOrWhiteSpace(elem.OuterXml))
                        {
                            using (MemoryStream MemStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(elem.OuterXml)))
                            {
                                loadFromStream(MemStream);
                            }
                            return true;
                        }
                    }
                }
                catch
                {
                }
            }
            return LoadFromFile();
        }

        private void loadFromStream(Stream stream)
        {
            // Values are copied into this instance one member at a time rather than replacing it.
            // Event subscribers, Machine, AvailableTransformators and the precision table
            // therefore survive a reload.
            XmlReader reader = XmlReader.Create(stream);
            // DataContractSerializer does not run the constructor, so members missing from the XML
            // arrive as 0 or null. The checks below restore defaults for them.
            ModuleContext dSettings = (ModuleContext)(new DataContractSerializer(typeof(ModuleContext), null, int.MaxValue, false, true, null)).ReadObject(reader);
            CalibrationRasterDistanceMM = dSettings.CalibrationRasterDistanceMM;
            CalibrationRasterDistancePixels = dSettings.CalibrationRasterDistancePixels;
            MarkersCountForObject = dSettings.MarkersCountForObject;
            // A value of 0, meaning missing, becomes 4; 1 or any negative value becomes 2; 3 stays
            // 3.
            if (MarkersCountForObject == 0)
            {
                MarkersCountForObject = 4;
            }
            else if (MarkersCountForObject < 2)
            {
                MarkersCountForObject = 2;
            }
            FindMarkerDirection = dSettings.FindMarkerDirection;
            RecognizerSettings = dSettings.RecognizerSettings;
            if (RecognizerSettings == null)
            {
                RecognizerSettings = new MarkerRecognizerSettings();
            }
            // No Y distance was set
            if (!RecognizerSettings.MarkerDistanceFromObjectY.HasValue)
            {
                // When only an X margin is stored, it is used for both axes.
                RecognizerSettings.MarkerDistanceFromObjectY = RecognizerSettings.MarkerDistanceFromObjectX;
            }
            this.CameraSettings  = dSettings.CameraSettings;
            if (this.CameraSettings == null)
            {
                this.CameraSettings = new CameraSettings();
            }
            MarkerRecognitionPrecisionIndex = dSettings.MarkerRecognitionPrecisionIndex;
            if (!MarkerRecognitionPrecisionIndex.HasValue)
            {
                // A missing index falls back to the last entry, as in the constructor.
                MarkerRecognitionPrecisionIndex = MarkerRecognitionPrecisionDatas.Length - 1;
            }
            IsEnabled = dSettings.IsEnabled;
            HideCenterMarker = dSettings.HideCenterMarker;
            SelectedTransformatorName = dSettings.SelectedTransformatorName ?? "FFDTransformator";
            // Throws if AvailableTransformators is null. If no name matches, SelectedTransformator
            // becomes null and the name read from the XML is kept.
            SelectedTransformator = AvailableTransformators.FirstOrDefault(x => x.Name.Equals(SelectedTransformatorName));

            reader.Close();
            // The registry blobs are reloaded after the XML on every load that gets this far; the
            // result of the call is ignored.
            loadRegistry();
        }


        public bool LoadFromFile()
        {
            String path = this.MapPath(ModuleContext.SettingsFileName);
            // A missing file counts as success and keeps the current values. Only an error while
            // opening or deserializing returns false.
            if (!File.Exists(path))
            {
                return true;
            }
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.OpenOrCreate))
                {
                    loadFromStream(fs);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool SaveToXmlElementOrFile(out XmlElement destElement)
        {
            // Serializes into memory and parses the result back, giving the caller a standalone
            // XmlElement. Only if that throws is the settings file written instead, and
            // destElement then stays null.
            destElement = null;
            try
            {
                using (MemoryStream mem = new MemoryStream())
                {
                    saveToStream(mem, true);
                    mem.Seek(0, SeekOrigin.Begin);
                    String xmlStr = System.Text.Encoding.Default.GetString(mem.ToArray());
                    XmlDocument tmpDoc = new System.Xml.XmlDocument();
                    tmpDoc.LoadXml(xmlStr);
                    destElement = tmpDoc.DocumentElement;
                }
                return true;
            }
            catch
            {
            }
            return SaveToFile();
        }

        private void saveToStream(Stream stream, bool omitXmlDeclaration)
        {
            // UTF-8 without a byte order mark, indented, with no XML declaration when
            // omitXmlDeclaration is true.
            XmlWriterSettings settings = new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = omitXmlDeclaration, Encoding = new UTF8Encoding(false) };

            XmlWriter writer = null;
            writer = XmlWriter.Create(stream, settings);

            new DataContractSerializer(typeof(ModuleContext), null, int.MaxValue, false, true, null).WriteObject(writer, this);
            // Closing the writer flushes the XML into the stream before the registry values are
            // written. saveRegistry's result is ignored.
            writer.Close();
            saveRegistry();
        }

        public bool SaveToFile()
        {
            String path = this.MapPath(ModuleContext.SettingsFileName);
            try
            {
                // FileMode.Create truncates an existing file. Any exception returns false.
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    saveToStream(fs, true);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decides whether a time-limited licence is still within trialDaysNum days and updates the
        /// protected timestamps in ModuleData1 to ModuleData4. The new values reach the registry
        /// only on the next save through saveToStream.
        /// </summary>
        private bool checkTrialDays(int trialDaysNum, byte[] entr, DateTime dateSigned) {
            DateTime currentTime = DateTime.Now;
            
            // Fails if the clock is not later than the last recorded check time, or if ModuleData1
            // cannot be unprotected.
            if (ModuleData1 != null && ModuleData1.Length > 0) {
                byte[] dataBegin = decrypt(ModuleData1, entr);
                if (dataBegin != null) {
                    DateTime counterTime = toDateTime(dataBegin);
                    if (counterTime >= currentTime) {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            
            // The new check time is stored before the days are counted, so it is updated even when
            // the period then turns out to be over.
            byte[] counterTimeBytes = toByteArray(currentTime);
            byte[] counterTimeBytesCrypt = encrypt(counterTimeBytes, entr);
            ModuleData1 = counterTimeBytesCrypt;
            
            // DateTime.MinValue means there is no keyfile. The trial is then counted from the
            // first run, which ModuleData2 records.
            if (dateSigned == DateTime.MinValue) {
                if (ModuleData2 != null && ModuleData2.Length > 0) {
                    byte[] dataBegin = decrypt(ModuleData2, entr);
                    if (dataBegin != null) {
                        DateTime beginTime = toDateTime(dataBegin);
                        if (beginTime >= currentTime) {
                            return false;
                        }
                        
                        // Whole days, rounded down. A start 10.6 days ago gives 10, leaving 30 -
                        // 10 = 20 days. Day 30 still passes; day 31 fails.
                        int passedDays = (int)(Math.Floor((currentTime - beginTime).TotalDays));
                        if (passedDays > trialDaysNum) {
                            return false;
                        }
                        TrialDaysLeft = trialDaysNum - passedDays;
                    }
                    else {
                        return false;
                    }
                }
                else {
                    // First run: record now as the trial start and grant the full period.
                    byte[] beginTimeBytes = toByteArray(currentTime);
                    byte[] beginTimeBytesCrypt = encrypt(beginTimeBytes, entr);
                    if (beginTimeBytesCrypt == null) {
                        return false;
                    }
                    ModuleData2 = beginTimeBytesCrypt;
                    TrialDaysLeft = trialDaysNum;
                }
            }
            else {
                // Keyfile branch. Days are counted from the first time each signed date is seen
                // (ModuleData4), not from the signing date itself.
                DateTime storedDateSigned = DateTime.MinValue;
                // Load begin
                if (ModuleData4 != null && ModuleData4.Length > 0) {
                    byte[] dataBegin = decrypt(ModuleData4, entr);
                    if (dataBegin != null) {
                        // If ModuleData4 cannot be read, storedDateSigned stays MinValue. The
                        // elapsed days below then exceed any trial length.
                        storedDateSigned = toDateTime(dataBegin);
                    }
                }
                
                bool needStoreDataSigned = false;
                if (ModuleData3 != null && ModuleData3.Length > 0) {
                    byte[] dataBegin = decrypt(ModuleData3, entr);
                    
                    if (dataBegin != null) {
                        // Same signed date as stored: count the days from its stored first-use
                        // time.
                        if (toDateTime(dataBegin) == dateSigned) {
                            int passedDays = (int)(Math.Floor((currentTime - storedDateSigned).TotalDays));
                            if (passedDays > trialDaysNum) {
                                return false;
                            }
                            TrialDaysLeft = trialDaysNum - passedDays;
                        }
                        else {
                            // A different signed date starts the count again.
                            needStoreDataSigned = true ;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    needStoreDataSigned = true ;
                }
                
                // Store the signed date and the current time as its first use, which grants the
                // full trialDaysNum.
                if (needStoreDataSigned) {
                    byte[] dateSignedBytes = toByteArray(dateSigned);
                    byte[] dateSignedBytesCrypt = encrypt(dateSignedBytes, entr);
                    if (dateSignedBytesCrypt == null) {
                        return false;
                    }
                    ModuleData3 = dateSignedBytesCrypt;
                    TrialDaysLeft = trialDaysNum;
                    
                    byte[] dataBeginBytes = toByteArray(currentTime);
                    byte[] dataBeginBytesCrypt = encrypt(dataBeginBytes, entr);
                    if (dataBeginBytesCrypt == null) {
                        return false;
                    }
                    
                    ModuleData4 = dataBeginBytesCrypt;
                }
                
            }
            return true;
        }

        public bool ValidateKey(String machineID)
        {
            // Sets IsKeyValid from a single easyMarker*.dat keyfile in BaseDirectory, or from a
            // 30-day trial when there is none. Each step is recorded in ValidationMessages.
            _validationMessages = new List<string>();
            _validationMessages.Add("Attempting to validate with ID: "+ machineID+" at "+DateTime.Now.ToString()+" (UTC: "+DateTime.UtcNow.ToString()+")" );
            // Gives BaseDirectory with a trailing backslash, or an empty string if it is unset.
            // Directory.GetFiles throws on an empty string, and that call sits outside the try
            // block.
            string dir = MapPath("");
            string[] licenseFiles = Directory.GetFiles(dir, @"easyMarker*.dat");
            // Two or more matching keyfiles fail at once.
            if (licenseFiles == null || licenseFiles.Length>1) {
                _validationMessages.Add("No module keyfile found or too many files found at "+dir);
                return false;
            }
            // With no keyfile the path is empty, File.Exists returns false, and the trial branch
            // runs.
            string path = ((licenseFiles.Length == 0) ?""  : licenseFiles[0]);
            IsKeyValid = false;
            try
            {
                if (!File.Exists(path))
                {
                    if (string.IsNullOrWhiteSpace(path)) {
                        _validationMessages.Add("No keyfile found at dir " + dir + " so treating as TRIAL");
                    }
                    else {
                        _validationMessages.Add("No keyfile found at " + path + " so treating as TRIAL"); 
                    }

                    // A 30-day trial; DateTime.MinValue selects checkTrialDays' branch for the
                    // no-keyfile case.
                    if (checkTrialDays(30, DeadEntropy, DateTime.MinValue))
                    {
                        _validationMessages.Add("Trial is valid, days left: " + TrialDaysLeft);
                        IsKeyValid = true;
                        return true;
                    }
                    else
                    {
                         _validationMessages.Add("Trial expired");
                    }
                    return false;
                }
                _validationMessages.Add("Keyfile found at " + path);
                byte[] allMetaData = File.ReadAllBytes(path);
                
                int vFileBodyLength = 0;
                String vFilePubKey = null;
                byte[] binSigned = null;
                byte[] binSignature = null;
                
                string body = null;
                using (var vMS = new MemoryStream(allMetaData))
                {
                    using (var vRead = new BinaryReader(vMS))
                    {
                        // The file holds four sections: signed data, signature, body text and
                        // public key XML. Each is a 4-byte Int32 length followed by that many
                        // bytes. A truncated file gives short arrays, and ToInt32 on fewer than 4
                        // bytes throws into the catch block.
                        vFileBodyLength = BitConverter.ToInt32(vRead.ReadBytes(4), 0);
                        binSigned = vRead.ReadBytes(vFileBodyLength);
                        int vSignedLength = BitConverter.ToInt32(vRead.ReadBytes(4), 0);
                        binSignature = vRead.ReadBytes(vSignedLength);
                        int vBodyLength = BitConverter.ToInt32(vRead.ReadBytes(4), 0);
                        byte[] dataBytes = vRead.ReadBytes(vBodyLength);
                        // The body and key strings are decoded with the system's default code
                        // page.
                        body = System.Text.Encoding.Default.GetString(dataBytes);
                        
                        int vKeyLength = BitConverter.ToInt32(vRead.ReadBytes(4), 0);
                        byte[] dataKeyBytes = vRead.ReadBytes(vKeyLength);
                        vFilePubKey = System.Text.Encoding.Default.GetString(dataKeyBytes);
                    }
                }
                
                var rsaKey = new RSACryptoServiceProvider();
                rsaKey.FromXmlString(vFilePubKey);
                // The body string is passed as VerifyData's hash-algorithm argument, so it must
                // name a hash that VerifyData accepts. The signature must cover binSigned.
                if (!rsaKey.VerifyData(binSigned, body, binSignature))
                {
                   _validationMessages.Add("Could not verify data");
                   return false;
                }
                
                // The signed section contains a length-prefixed magic string, Int64 ticks of the
                // signing date, Int32 trial days and a length-prefixed machine ID, in that order.
                using (var vMS = new MemoryStream(binSigned))
                {
                    using (var vRead = new BinaryReader(vMS))
                    {
                        String vMagic = vRead.ReadString(); // fileBody.signedLicenseData.MagicLicenseID
                        bool bEasyMarker2 = false;
                        // The magic easyMarker sets bEasyMarker2, and the date is read as local
                        // time. easyMarker2 reads the date as UTC. Any other magic fails.
                        if (vMagic == "easyMarker")
                        {
                            bEasyMarker2 = true;
                        }
                        else if (vMagic == "easyMarker2")
                        {
                            bEasyMarker2 = false;  
                        }
                        else
                        {
                           _validationMessages.Add("Magic is wrong, readed: "+vMagic);
                            return false;
                        }
                        
                        long binaryDate = vRead.ReadInt64(); // fileBody.signedLicenseData.int64 (8 bytes)
                        
                        DateTime dateSigned = DateTime.MinValue;
                        if (bEasyMarker2)
                        {
                            dateSigned = new DateTime(binaryDate, DateTimeKind.Local);
                            // A signing date that is not in the past is rejected.
                            if (dateSigned >= DateTime.Now)
                            {
                               _validationMessages.Add("Date signed is wrong: " + dateSigned.ToString() + " current time: " + DateTime.Now.ToString());
                               return false;
                            }
                        }
                        else
                        {
                            dateSigned = new DateTime(binaryDate, DateTimeKind.Utc);
                            if (dateSigned >= DateTime.UtcNow)
                            {
                               _validationMessages.Add("UTC date signed is wrong: " + dateSigned.ToString() + " current UTC time: " + DateTime.UtcNow.ToString());
                               return false;
                            }
                        }

                        int trialDays = vRead.ReadInt32(); // fileBody.signedLicenseData.TrialDays (4 bytes)
                        String machSign = vRead.ReadString(); // fileBody.signedLicenseData.machineID
                        // The keyfile is tied to one machine; the ID must match exactly, including
                        // case.
                        if (machSign != machineID)
                        {
                           _validationMessages.Add("Wrong machine ID, readed machine id: "+machSign+", expected: "+machineID);
                            return false;
                        }

                        // Zero or negative trial days means there is no time limit, and
                        // TrialDaysLeft stays unchanged.
                        if (trialDays > 0)
                        {
                            if (!checkTrialDays(trialDays, DeadEntropy, dateSigned))
                            {
                               _validationMessages.Add ("Trial days validation error, activation days: "+trialDays+", trial days left: "+TrialDaysLeft);
                               return false;
                            }
                            _validationMessages.Add("Trial days left: "+ TrialDaysLeft);
                        }
                    }
                }
                _validationMessages.Add("Key validation success");
                IsKeyValid = true;
                return true;
            }
            catch
            {
                // Any exception, such as a malformed key or a truncated file, ends here with
                // IsKeyValid still false from the assignment before the try block.
                _validationMessages.Add("Unexpected error occured, please contact with developer");
            }

            return false;
        }

        private byte[] decrypt(byte[] input, byte[] entropy)
        {
            try
            {
                // DPAPI with current-user scope: a blob unprotects only for the same Windows user
                // with the same entropy. A failure returns null.
                return ProtectedData.Unprotect(input, entropy, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private byte[] encrypt(byte[] input, byte[] entropy) {
            try {
                // Returns null if protection fails. Callers check for null before storing
                // ModuleData2, ModuleData3 and ModuleData4.
                return ProtectedData.Protect(input, entropy, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException) {
                return null;
            }
        }

        /// <summary>
        /// Reads 8 bytes as raw ticks, so the DateTimeKind is not kept. Comparisons only use ticks.
        /// Fewer than 8 bytes throws EndOfStreamException.
        /// </summary>
        private DateTime toDateTime(byte[] input) {
            using (var vMS = new MemoryStream(input)) {
                using (var vRead = new BinaryReader(vMS)) {
                    return new DateTime(vRead.ReadInt64());
                }
            }
        }

        /// <summary>
        /// Writes the 8-byte tick count, the inverse of toDateTime, so a round trip keeps the exact
        /// ticks.
        /// </summary>
        private byte[] toByteArray(DateTime input) {
            using (var vMS = new MemoryStream()) {
                using (var vWriter = new BinaryWriter(vMS)) {
                    vWriter.Write(input.Ticks);
                    return vMS.ToArray();
                }
            }
        }

        /// <summary>
        /// Call callback when objects are recognized
        /// </summary>
        /// <param name="recognized"></param>
        public void ObjectsRecognized(IList<eMRecognizedObject> recognized)
        {
            // Invoke event 
            if (OnRecognized != null)
            {
                // A result is built only when there is at least one subscriber. The caller's list
                // object is handed on as is.
                var rslt = new eMRecognitionResult();
                rslt.ResultType = eMRecognitionResultType.Success;
                rslt.RecognizedObjects = recognized;
                OnRecognized(rslt);
            }
        }

        /// <summary>
        /// Call callback when operation is canceled
        /// </summary>
        public void ObjectsRecognitionCanceled()
        {
            // Invoke event 
            if (OnRecognized != null)
            {
                // A cancelled result carries no RecognizedObjects.
                var rCancel = new eMRecognitionResult();
                rCancel.ResultType = eMRecognitionResultType.Canceled;
                OnRecognized(rCancel);
            }
        }

        public void CameraCalibrated()
        {
            if (OnCalibrationCompleted != null)
            {
                // Raised with this context as the sender and no event data.
                OnCalibrationCompleted(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Pairs a vector object with marker margins. The X distance sets left and right, and the Y
    /// distance sets top and bottom. The default recognizer settings (10, 10) give 10 on all four
    /// sides.
    /// </summary>
    public class PathObject
    {
        public eMVectorObject OriginalObject { get; set; }
        public double MarkerTopMargin { get; set; }
        public double MarkerRightMargin { get; set; }
        public double MarkerBottomMargin { get; set; }
        public double MarkerLeftMargin { get; set; }
        public PathObject(eMVectorObject orgObject, double markerDistanceFromObjectX, double markerDistanceFromObjectY)
        {
            OriginalObject = orgObject;
            this.MarkerRightMargin = markerDistanceFromObjectX;
            this.MarkerLeftMargin = markerDistanceFromObjectX;
            this.MarkerTopMargin = markerDistanceFromObjectY;
            this.MarkerBottomMargin = markerDistanceFromObjectY;
        }
    }
}
