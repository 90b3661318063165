using System;
using System.Drawing;
using System.Windows.Forms;


namespace GDT
{
    /// <summary>
    /// Adjusts the loop end point. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="AdjustLoopEnd"></param>
    public delegate void AdjustLoopEndEventHandler(Object sender, EventArgs e, decimal AdjustLoopEnd);

    /// <summary>
    /// Adjusts the loop start point. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="AdjustLoopStart"></param>
    public delegate void AdjustLoopStartEventHandler(Object sender, EventArgs e, decimal AdjustLoopStart);

    /// <summary>
    /// Adjusts the performance value of GDT. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="AdjustPerformance"></param>
    public delegate void AdjustPerformanceEventHandler(Object sender, EventArgs e, decimal AdjustPerformance);

    /// <summary>
    /// Adjusts the speed value of GDT. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="AdjustSpeed"></param>
    public delegate void AdjustSpeedEventHandler(Object sender, EventArgs e, decimal AdjustSpeed);

    /// <summary>
    /// Carries EQ changes in a dedicated event-args type instead of an extra parameter, unlike the
    /// decimal-based handlers above.
    /// </summary>
    public delegate void EQValueUpdatedEventHandler(Object sender, GDTeqUpdateEventArgs e);

    /// <summary>
    /// No sender or event args: the only input is whether the timer update must happen.
    /// </summary>
    public delegate void ForceTimerUpdateEventHandler(bool ForceTimerUpdate);

    /// <summary>
    /// Gain is passed as decimal, matching numeric up/down controls, which expose Value as decimal.
    /// </summary>
    public delegate void GainUpdatedEventHandler(Object sender, EventArgs e, decimal gain);

    /// <summary>
    /// Takes the form instance itself rather than event data.
    /// </summary>
    public delegate void GetMonitorEventHandler(GDTBuyNow buynowform);

    public delegate void LoopItBabyEventHandler(Object sender, EventArgs e, bool LoopItBaby);

    public delegate void LoopPadDistanceUpdatedEventHandler(Object sender, EventArgs e, decimal distance);

    public delegate void OptionsValueUpdatedEventHandler(Object sender, GDTOptionsUpdatedEventArgs e);

	/// <summary>
	/// Takes no arguments; every window restores its own position from the defaults.
	/// </summary>
	public delegate void ResetWindowPositionsEventHandler();

    public delegate void SetAllowNaughtyLoopsEventHandler(bool SetAllowNaughtyLoops);

    public delegate void SetAllowVeryNaughtyLoopsEventHandler(bool SetAllowVeryNaughtyLoops);

	public delegate void SetBeginnerTipsEventHandler(bool SetBeginnerTips);

	public delegate void SetCPULimiterEventHandler(bool SetCPULimiter);

	public delegate void SetCPUSmoothEventHandler(int SetCPUSmooth);

	public delegate void SetCPUVarianceEventHandler(float SetCPUVariance);

    public delegate void SetCountInEventhandler(bool SetCountIn);

    public delegate void SetCountInTimeEventhandler(decimal SetCountInTime);

	public delegate void SetDefaultAudioOpenEventHandler(int SetDefaultAudio);

	/// <summary>
	/// Loop points are carried as long tick counts here, while the Adjust handlers above carry
	/// decimal amounts.
	/// </summary>
	public delegate void SetEndLoopEventHandler(long endTicks);

	public delegate void SetEndLoopMarkerColorEventHandler(Color SetEndLoopMarkerColor);

	/// <summary>
	/// The second overload adds DoDraw so the caller can set a color without forcing an immediate
	/// redraw, which lets several colors change before a single repaint.
	/// </summary>
	public delegate void SetEndLoopMarkerColorEventHandler2(Color SetEndLoopMarkerColor, bool DoDraw);

	public delegate void SetEqVisBaseColorEventhandler(Color SetEqVisBaseColor);

	public delegate void SetEqVisCapColorEventhandler(Color SetEqVisCapColor);

	public delegate void SetEqVisPeakColorEventhandler(Color SetEqVisPeakColor);

	public delegate void SetFullSpectrumEventhandler(bool SetFullSpectrum);

    public delegate void SetFullWaveRefreshRateEventHandler(int FullWaveRefreshRate);

    /// <summary>
    /// Applies a whole color set in one call; the eleven colors must be passed in this exact order,
    /// since they are all of type Color and a swap would still compile.
    /// </summary>
    public delegate void SetGlobalColorValuesEventHandler(Color waveBase, Color wavePeak, Color waveEnvelope, Color waveLeft, Color waveRight, Color waveLeftEnvelope, Color waveRightEnvelope, Color waveBackground, Color EqBase, Color EqPeak, Color EqCap);

    public delegate void SetHighQualityVisualsEventhandler(bool setHighQualityVisuals);

    public delegate void SetLeftOnlyMouseForLoopsEventHandler(bool SetLeftOnlyMouseForLoops);

    public delegate void SetMaxCPUEventHandler(float SetMaxCPU);

    public delegate void SetMinCPUEventHandler(float SetMinCPU);

    public delegate void SetMonoOrStereoWaveformsEventHandler(bool IsStereo);

	public delegate void SetRenderNewWaveOnOpenEventHandler(bool SetRenderNewWaveOnOpen);

	public delegate void SetSaveRenderWaveOnOpenEventHandler(bool SetSaveRenderWaveOnOpen);

	public delegate void SetShowFreqEventHandler(bool SetShowFreq);

	public delegate void SetShowGDTTipsEventHandler(bool SetShowGDTTips);

	public delegate void SetShowGDTTipsFromTipsEventHandler(bool SetShowGDTTips);

	public delegate void SetSpeedTrainerEndSpeedEventHandler(float SetSpeedTrainerEndSpeed);

	public delegate void SetSpeedTrainerOnEventHandler(bool SetSpeedTrainerOn);

	public delegate void SetSpeedTrainerSpeedIncrementEventHandler(float SetSpeedTrainerSpeedIncrement);

	public delegate void SetSpeedTrainerStartSpeedEventHandler(float SetSpeedTrainerStartSpeed);

	public delegate void SetSpeedTrainerTimesToLoopEventHandler(int SetSpeedTrainerTimesToLoop);

	public delegate void SetStartLoopEventHandler(long startTicks);

	public delegate void SetStartLoopMarkerColorEventHandler(Color SetStartLoopMarkerColor);

	public delegate void SetStartLoopMarkerColorEventHandler2(Color SetStartLoopMarkerColor, bool DoDraw);

    public delegate void SetUseEnvelopesEventHandler(bool UseEnvelopes);

    public delegate void SetUseLatencyEventHandler(bool setLatency);

    public delegate void SetUseWaveformsFolderEventHandler(bool SetUseWaveformsFolder);

	public delegate void SetVisualsOnEventHandler(bool SetVisualsOn);

	/// <summary>
	/// IsStereo tells the receiver which waveform layout the background belongs to, and DoDraw
	/// again controls whether it repaints at once.
	/// </summary>
	public delegate void SetWaveBackgroundColorEventHandler(Color SetWaveBackgroundColor, bool IsStereo, bool DoDraw);

	public delegate void SetWaveBaseColorEventhandler(Color SetWaveBaseColor);

	public delegate void SetWaveBaseColorEventhandler2(Color SetWaveBaseColor, bool DoDraw);

	public delegate void SetWaveBaseStereoLeftColorEventhandler(Color SetWaveBaseStereoLeftColor, bool DoDraw);

	public delegate void SetWaveBaseStereoRightColorEventhandler(Color SetWaveBaseStereoRightColor, bool DoDraw);

	public delegate void SetWaveEnvelopeColorEventHandler(Color SetWaveEnvelopeColor);

	public delegate void SetWaveEnvelopeColorEventHandler2(Color SetWaveEnvelopeColor, bool DoDraw);

	public delegate void SetWaveEnvelopeStereoColorEventHandler(Color SetWaveEnvelopeStereoColor);

	public delegate void SetWavePeakColorEventhandler(Color SetWavePeakColor);

	public delegate void SetWavePeakColorEventhandler2(Color SetWavePeakColor, bool DoDraw);

    /// <summary>
    /// Wave resolution is decimal to keep small values like 0.001 exact.
    /// </summary>
    public delegate void SetWaveResolutionEventHandler(decimal SetWaveResolution);

	public delegate void SetWaveStereoLeftEnvelopeColorEventHandler(Color SetWaveStereoLeftEnvelopeColor, bool DoDraw);

	public delegate void SetWaveStereoRightEnvelopeColorEventHandler(Color SetWaveStereoRightEnvelopeColor, bool DoDraw);

    /// <summary>
    /// Shifts the pitch. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="ShiftPitch"></param>
    public delegate void ShiftPitchEventHandler(Object sender, EventArgs e, decimal ShiftPitch);

    /// <summary>
    /// For Skip 4
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="skip"></param>
    public delegate void Skip4MarkerEventHandler(Object sender, EventArgs e, bool skip);
	
    /// <summary>
    /// Skips in the audio by negative values. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="skipBack"></param>
    public delegate void SkipBackByEventHandler(Object sender, EventArgs e, decimal skipBack);

    /// <summary>
    /// Skips in the audio by positive values. Used by passing in parameters from another form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <param name="skipForward"></param>
    public delegate void SkipForwardByEventHandler(Object sender, EventArgs e, decimal skipForward);
	
    /// <summary>
    /// Skips to the end of the audio.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void SkipToEndEventHandler(Object sender, EventArgs e);
	
    /// <summary>
    /// Skips to the beginning of the audio.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void SkipToStartEventHandler(Object sender, EventArgs e);

    /// <summary>
    /// Carries no distance value; receivers must read the current zoom distance themselves.
    /// </summary>
    public delegate void ZoomDistanceUpdatedEventHandler(Object sender, EventArgs e);
}
