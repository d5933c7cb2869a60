/*
 * Wraps a fingerprint reader. It registers itself as the capture callback target and, depending on
 * Estat, either identifies a finger against a list of stored templates or builds a new template.
 * In verification mode each completed sample is turned into a feature set and compared with the
 * templates in order, and OnCompleteEvent reports the match or null. In registration mode samples
 * feed the enroller, whose status raises Ready, Failed or Insufficient. The capture, enrollment,
 * verification and feature-set objects and the connected flag are static, so all instances share
 * them and a new instance replaces them.
 */
using CalreNix;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace Aplicacion.Extensions
{
    public class DigitalPersonaManager : DPFP.Capture.EventHandler
    {
        public List<Huellas_dactilares> Plantillas { get; set; }

        /// <summary>
        /// Static, so a second instance redirects the shared capturer's callbacks to itself.
        /// </summary>
        private static Capture capturer;
        private static Enrollment enroller;
        private static Verification verificator;
        private static DPFP.Template template;
        /// <summary>
        /// Written by ObtenirCaracteristiques and read by Verificar and the enroller, so extraction
        /// must succeed before either of them uses it.
        /// </summary>
        private static DPFP.FeatureSet featureSet = null;
        private static bool connected = false;


        private Estat estat = Estat.verificació;
        public Estat Estat { get => estat; set => estat = value; }

        /// <summary>
        /// Serializes the enroller's current template into text with Encoding.Default.
        /// Verificar(string) decodes text the same way, so stored templates are expected in this
        /// form.
        /// </summary>
        public string SerializedEnrollerTemplate
        {
            get
            {
                MemoryStream stream = new MemoryStream();
                enroller.Template.Serialize(stream);
                return Encoding.Default.GetString(stream.ToArray());
            }
        }
        /// <summary>
        /// Number of further good samples the enroller still needs before its template is ready.
        /// </summary>
        public uint FeaturesNeeded
        {
            get
            {
                return enroller.FeaturesNeeded;
            }
        }

        public bool Connected { get => connected; set => connected = value; }

        public event EnrollerReadyEventHandler Ready;
        public event EnrollerFailedEventHandler Failed;
        public event EnrollerInsufficientEventHandler Insufficient;
        public event OnFingerGoneEventHandler OnFingerGoneEvent;
        public event OnFingerTouchEventHandler OnFingerTouchEvent;
        public event OnReaderConnectEventHandler OnReaderConnectEvent;
        public event OnReaderDisconnectEventHandler OnReaderDisconnectEvent;
        public event OnSampleQualityEventHandler OnSampleQualityEvent;
        public event OnCompleteEventHandler OnCompleteEvent;


        /// <summary>
        /// Creates fresh shared SDK objects, starts in verification mode and routes reader
        /// callbacks to this instance. Capture starts at once unless told otherwise, in which case
        /// Start must be called.
        /// </summary>
        private DigitalPersonaManager(bool comenzarCapturar = true)
        {
            try
            {
                enroller = new Enrollment();
                capturer = new Capture();
                verificator = new Verification();
                featureSet = new DPFP.FeatureSet();
                Estat = Estat.verificació;
                if (capturer != null)
                    capturer.EventHandler = this;
                else
                    throw new System.Exception("Can't initiate capture operation!");
                if (comenzarCapturar)
                    capturer.StartCapture();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Plantillas is set after the chained constructor runs; while it is unset,
        /// VerificarPlantilles returns null.
        /// </summary>
        public DigitalPersonaManager(List<Huellas_dactilares> plantillas, bool comenzarCapturar = true) : this(comenzarCapturar)
        {
            Plantillas = plantillas;
        }

        /// <summary>
        /// Fills the shared featureSet from the sample and returns true only for feedback Good; for
        /// any other quality the callers do nothing further.
        /// </summary>
        private bool ObtenirCaracteristiques(DPFP.Sample Sample, DataPurpose Purpose)
        {
            FeatureExtraction Extractor = new FeatureExtraction();
            CaptureFeedback feedback = CaptureFeedback.None;
            Extractor.CreateFeatureSet(Sample, Purpose, ref feedback, ref featureSet);
            return (feedback == CaptureFeedback.Good);
        }
        /// <summary>
        /// Compares the most recently extracted featureSet with one template.
        /// </summary>
        private bool Verificar(DPFP.Template plantilla)
        {
            DPFP.Verification.Verification.Result result = new DPFP.Verification.Verification.Result();
            verificator.Verify(featureSet, plantilla, ref result);
            return result.Verified;
        }
        /// <summary>
        /// Decodes the stored text back to bytes. A template of size zero counts as no match
        /// without the verifier being called.
        /// </summary>
        private bool Verificar(string sPlantilla)
        {
            byte[] serializedTemplate = Encoding.Default.GetBytes(sPlantilla);
            var plantillaDactilar = new DPFP.Template();
            plantillaDactilar.DeSerialize(serializedTemplate);
            if (plantillaDactilar.Size == 0) { return false; }
            return Verificar(plantillaDactilar);
        }

        /// <summary>
        /// Samples of poor quality are ignored silently; the enroller's status decides which event
        /// follows.
        /// </summary>
        private void AfegirCaracteristiquesRegistre(DPFP.Sample Sample)
        {

            if (!ObtenirCaracteristiques(Sample, DataPurpose.Enrollment)) { return; }
            try
            {
                enroller.AddFeatures(featureSet);        // Add feature set to template.
            }
            catch (Exception)
            {
                // If adding features throws, the partial template is reported as failed and
                // cleared, and the status below is still inspected.
                if (Failed != null) { Failed(enroller); }
                enroller.Clear();
            }

            switch (enroller.TemplateStatus)
            {
                case Enrollment.Status.Ready:   // Report success
                    if (Ready != null) { Ready(enroller); }
                    break;

                case Enrollment.Status.Failed:  // Report failure and clear the template
                    if (Failed != null) { Failed(enroller); }
                    enroller.Clear();
                    break;

                case Enrollment.Status.Insufficient:  // Report that more samples are needed
                    if (Insufficient != null) { Insufficient(enroller); }
                    break;
            }
        }

        /// <summary>
        /// Discards the partial enrollment so a new registration starts from zero samples.
        /// </summary>
        public void NetegarRegistre()
        {
            enroller.Clear();
        }

        /// <summary>
        /// Serializes a newly constructed template, not the enroller's, into the shared template
        /// field and returns it as text.
        /// </summary>
        public override string ToString()
        {

            MemoryStream stream = new MemoryStream();
            template = new DPFP.Template();
            template.Serialize(stream);
            return Encoding.Default.GetString(stream.ToArray());

        }

        /// <summary>
        /// Returns the first template in list order that verifies against the current features, or
        /// null when there is no list or no match; no later templates are tried after a match.
        /// </summary>
        private Huellas_dactilares VerificarPlantilles()
        {
            if (Plantillas == null) { return null; };
            return Plantillas.FirstOrDefault(visitante => Verificar(visitante.Plantilla));
        }

        /// <summary>
        /// Called by the SDK when a sample is complete. In verification mode nothing is raised for
        /// a sample of poor quality; otherwise handlers get the matching record or null.
        /// </summary>
        public void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample)
        {
            Huellas_dactilares visitante = new Huellas_dactilares();
            switch (Estat)
            {
                case Estat.verificació:
                    if (ObtenirCaracteristiques(Sample, DataPurpose.Verification))
                    {
                        visitante = VerificarPlantilles();
                        if (visitante == null)
                            enroller.Clear();

                        if (OnCompleteEvent != null) { OnCompleteEvent(visitante); }
                    }

                    break;

                case Estat.registre:
                    // In registration mode each completed sample of good quality feeds the enroller. Ready, Failed
                    // or Insufficient then reports the progress.
                    AfegirCaracteristiquesRegistre(Sample);
                    break;

            }
        }

        public void OnFingerGone(object Capture, string ReaderSerialNumber)
        {
            if (OnFingerGoneEvent != null) { OnFingerGoneEvent(Capture, ReaderSerialNumber); }
        }

        public void OnFingerTouch(object Capture, string ReaderSerialNumber)
        {
            if (OnFingerTouchEvent != null) { OnFingerTouchEvent(Capture, ReaderSerialNumber); }
        }

        /// <summary>
        /// Keeps the shared connected flag in step with reader events before forwarding them.
        /// </summary>
        public void OnReaderConnect(object Capture, string ReaderSerialNumber)
        {
            connected = true;
            if (OnReaderConnectEvent != null) { OnReaderConnectEvent(Capture, ReaderSerialNumber); }
        }

        public void OnReaderDisconnect(object Capture, string ReaderSerialNumber)
        {
            connected = false;
            if (OnReaderDisconnectEvent != null) { OnReaderDisconnectEvent(Capture, ReaderSerialNumber); }
        }

        public void OnSampleQuality(object Capture, string ReaderSerialNumber, DPFP.Capture.CaptureFeedback CaptureFeedback)
        {
            if (OnSampleQualityEvent != null) { OnSampleQualityEvent(Capture, ReaderSerialNumber, CaptureFeedback); }
        }

        /// <summary>
        /// Stops capturing, lets pending UI messages run, then reports a disconnect with a null
        /// capture and serial number so subscribers treat the reader as gone.
        /// </summary>
        public void Stop()
        {
            capturer.StopCapture();
            Globales.Funciones.DoEvents();
            OnReaderDisconnect(null, null);

        }
        /// <summary>
        /// A failure whose message contains the acquisition-start text, as when the reader is
        /// absent or used by another screen, shows a message and reports a disconnect. Any other
        /// failure surfaces as a new Exception.
        /// </summary>
        public void Start()
        {
            try
            {
                capturer.StartCapture();
                OnReaderConnect(null, null);
            }
            catch (Exception e)
            {
                if (e.Message.Contains("Failed to start acquisition"))
                {
                    MessageBox.Show("El lector no está conectado o está siendo utilizado en otra pantalla.");
                    OnReaderDisconnect(null, null);
                }
                else throw new Exception();
            }
            Globales.Funciones.DoEvents();
        }


        /// <summary>
        /// Replaces the verifier, feature set and enroller and returns to verification mode. The
        /// capturer and Plantillas stay, so capture goes on, but any partial enrollment is lost.
        /// </summary>
        public void Reset()
        {
            verificator = new Verification();
            featureSet = new DPFP.FeatureSet();
            enroller = new Enrollment();
            Estat = Estat.verificació;
        }
    }


}
