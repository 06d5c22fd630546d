// Stand-in for the maker's RalnomexNative library: multimedia, forwarded to QtMultimedia and its
// backend plugins. Formats, device infos, buffers, media contents, encoder settings and URLs handed
// out are new heap copies that their wrappers free; players, recorders, sounds and outputs are
// QObjects.
#include "ralnomex.h"

#include <QAudioBuffer>
#include <QAudioDeviceInfo>
#include <QAudioEncoderSettings>
#include <QAudioFormat>
#include <QAudioOutput>
#include <QAudioProbe>
#include <QAudioRecorder>
#include <QMediaContent>
#include <QMediaObject>
#include <QMediaPlayer>
#include <QMediaRecorder>
#include <QSound>
#include <QSoundEffect>
#include <QSize>
#include <QUrl>
#include <QVariantList>
#include <QVariantMap>
#include <QVideoEncoderSettings>

template <typename T>
static void* variantList(const QList<T>& values)
{
    auto* list = new QVariantList();
    for (const T& value : values)
        list->append(QVariant::fromValue(value));
    return list;
}

static void* stringList(const QStringList& values)
{
    return new QVariantList(QVariant(values).toList());
}

static QUrl& url(void* container)
{
    return *static_cast<QUrl*>(container);
}

// QAudioFormat

static QAudioFormat& audioFormat(void* container)
{
    return *static_cast<QAudioFormat*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudioformat_constructor()
{
    return new QAudioFormat();
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_destructor(void* container)
{
    delete static_cast<QAudioFormat*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_byteOrder(void* container)
{
    return audioFormat(container).byteOrder();
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_setByteOrder(void* container, int32_t byteOrder)
{
    audioFormat(container).setByteOrder(static_cast<QAudioFormat::Endian>(byteOrder));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_channelCount(void* container)
{
    return audioFormat(container).channelCount();
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_setChannelCount(void* container, int32_t channels)
{
    audioFormat(container).setChannelCount(channels);
}

RALNOMEX_EXPORT void* ralnomex_qaudioformat_codec(void* container)
{
    return toUtf16(audioFormat(container).codec());
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_setCodec(void* container, const char16_t* codec)
{
    audioFormat(container).setCodec(fromUtf16(codec));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_sampleRate(void* container)
{
    return audioFormat(container).sampleRate();
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_setSampleRate(void* container, int32_t sampleRate)
{
    audioFormat(container).setSampleRate(sampleRate);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_sampleSize(void* container)
{
    return audioFormat(container).sampleSize();
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_setSampleSize(void* container, int32_t sampleSize)
{
    audioFormat(container).setSampleSize(sampleSize);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_sampleType(void* container)
{
    return audioFormat(container).sampleType();
}

RALNOMEX_EXPORT void ralnomex_qaudioformat_setSampleType(void* container, int32_t sampleType)
{
    audioFormat(container).setSampleType(static_cast<QAudioFormat::SampleType>(sampleType));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_isValid(void* container)
{
    return toBool(audioFormat(container).isValid());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_bytesPerFrame(void* container)
{
    return audioFormat(container).bytesPerFrame();
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_bytesForDuration(void* container, int64_t duration)
{
    return audioFormat(container).bytesForDuration(duration);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_bytesForFrames(void* container, int32_t frameCount)
{
    return audioFormat(container).bytesForFrames(frameCount);
}

RALNOMEX_EXPORT int64_t ralnomex_qaudioformat_durationForBytes(void* container, int32_t bytes)
{
    return audioFormat(container).durationForBytes(bytes);
}

RALNOMEX_EXPORT int64_t ralnomex_qaudioformat_durationForFrames(void* container, int32_t frameCount)
{
    return audioFormat(container).durationForFrames(frameCount);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_framesForBytes(void* container, int32_t byteCount)
{
    return audioFormat(container).framesForBytes(byteCount);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioformat_framesForDuration(void* container, int64_t duration)
{
    return audioFormat(container).framesForDuration(duration);
}

// QAudioDeviceInfo

static QAudioDeviceInfo& deviceInfo(void* container)
{
    return *static_cast<QAudioDeviceInfo*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_constructor()
{
    return new QAudioDeviceInfo();
}

RALNOMEX_EXPORT void ralnomex_qaudiodeviceinfo_destructor(void* container)
{
    delete static_cast<QAudioDeviceInfo*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_availableDevices(int32_t mode)
{
    return variantList(QAudioDeviceInfo::availableDevices(static_cast<QAudio::Mode>(mode)));
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_defaultInputDevice()
{
    return new QAudioDeviceInfo(QAudioDeviceInfo::defaultInputDevice());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_defaultOutputDevice()
{
    return new QAudioDeviceInfo(QAudioDeviceInfo::defaultOutputDevice());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_deviceName(void* container)
{
    return toUtf16(deviceInfo(container).deviceName());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiodeviceinfo_isNull(void* container)
{
    return toBool(deviceInfo(container).isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiodeviceinfo_isFormatSupported(void* container, void* format)
{
    return toBool(deviceInfo(container).isFormatSupported(audioFormat(format)));
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_nearestFormat(void* container, void* format)
{
    return new QAudioFormat(deviceInfo(container).nearestFormat(audioFormat(format)));
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_preferredFormat(void* container)
{
    return new QAudioFormat(deviceInfo(container).preferredFormat());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_supportedByteOrders(void* container)
{
    QList<int> byteOrders;
    for (QAudioFormat::Endian byteOrder : deviceInfo(container).supportedByteOrders())
        byteOrders.append(byteOrder);
    return variantList(byteOrders);
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_supportedChannelCounts(void* container)
{
    return variantList(deviceInfo(container).supportedChannelCounts());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_supportedCodecs(void* container)
{
    return stringList(deviceInfo(container).supportedCodecs());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_supportedSampleRates(void* container)
{
    return variantList(deviceInfo(container).supportedSampleRates());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_supportedSampleSizes(void* container)
{
    return variantList(deviceInfo(container).supportedSampleSizes());
}

RALNOMEX_EXPORT void* ralnomex_qaudiodeviceinfo_supportedSampleTypes(void* container)
{
    QList<int> sampleTypes;
    for (QAudioFormat::SampleType sampleType : deviceInfo(container).supportedSampleTypes())
        sampleTypes.append(sampleType);
    return variantList(sampleTypes);
}

// QAudioBuffer

static QAudioBuffer& audioBuffer(void* container)
{
    return *static_cast<QAudioBuffer*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudiobuffer_constructor()
{
    return new QAudioBuffer();
}

RALNOMEX_EXPORT void* ralnomex_qaudiobuffer_constructorFormat(int32_t numFrames, void* format, int64_t startTime)
{
    return new QAudioBuffer(numFrames, audioFormat(format), startTime);
}

RALNOMEX_EXPORT void ralnomex_qaudiobuffer_destructor(void* container)
{
    delete static_cast<QAudioBuffer*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiobuffer_byteCount(void* container)
{
    return audioBuffer(container).byteCount();
}

RALNOMEX_EXPORT const void* ralnomex_qaudiobuffer_constData(void* container)
{
    return audioBuffer(container).constData();
}

RALNOMEX_EXPORT int64_t ralnomex_qaudiobuffer_duration(void* container)
{
    return audioBuffer(container).duration();
}

RALNOMEX_EXPORT void* ralnomex_qaudiobuffer_format(void* container)
{
    return new QAudioFormat(audioBuffer(container).format());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiobuffer_frameCount(void* container)
{
    return audioBuffer(container).frameCount();
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiobuffer_isValid(void* container)
{
    return toBool(audioBuffer(container).isValid());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiobuffer_sampleCount(void* container)
{
    return audioBuffer(container).sampleCount();
}

RALNOMEX_EXPORT int64_t ralnomex_qaudiobuffer_startTime(void* container)
{
    return audioBuffer(container).startTime();
}

// QAudioOutput

static QAudioOutput* audioOutput(void* container)
{
    return static_cast<QAudioOutput*>(container);
}

// Without a device the output plays on the default one.
RALNOMEX_EXPORT void* ralnomex_qaudiooutput_constructor(void* device, void* format, void* parent)
{
    const QAudioFormat outputFormat = format ? audioFormat(format) : QAudioFormat();
    return device ? new QAudioOutput(deviceInfo(device), outputFormat, static_cast<QObject*>(parent))
                  : new QAudioOutput(outputFormat, static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qaudiooutput_category(void* container)
{
    return toUtf16(audioOutput(container)->category());
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_setCategory(void* container, const char16_t* category)
{
    audioOutput(container)->setCategory(fromUtf16(category));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiooutput_bufferSize(void* container)
{
    return audioOutput(container)->bufferSize();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_setBufferSize(void* container, int32_t value)
{
    audioOutput(container)->setBufferSize(value);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiooutput_notifyInterval(void* container)
{
    return audioOutput(container)->notifyInterval();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_setNotifyInterval(void* container, int32_t ms)
{
    audioOutput(container)->setNotifyInterval(ms);
}

RALNOMEX_EXPORT float ralnomex_qaudiooutput_volume(void* container)
{
    return static_cast<float>(audioOutput(container)->volume());
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_setVolume(void* container, float volume)
{
    audioOutput(container)->setVolume(volume);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiooutput_bytesFree(void* container)
{
    return audioOutput(container)->bytesFree();
}

RALNOMEX_EXPORT int64_t ralnomex_qaudiooutput_elapsedUSecs(void* container)
{
    return audioOutput(container)->elapsedUSecs();
}

RALNOMEX_EXPORT int64_t ralnomex_qaudiooutput_processedUSecs(void* container)
{
    return audioOutput(container)->processedUSecs();
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiooutput_error(void* container)
{
    return audioOutput(container)->error();
}

RALNOMEX_EXPORT void* ralnomex_qaudiooutput_format(void* container)
{
    return new QAudioFormat(audioOutput(container)->format());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiooutput_periodSize(void* container)
{
    return audioOutput(container)->periodSize();
}

RALNOMEX_EXPORT int32_t ralnomex_qaudiooutput_state(void* container)
{
    return audioOutput(container)->state();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_reset(void* container)
{
    audioOutput(container)->reset();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_resume(void* container)
{
    audioOutput(container)->resume();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_stop(void* container)
{
    audioOutput(container)->stop();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_suspend(void* container)
{
    audioOutput(container)->suspend();
}

RALNOMEX_EXPORT void ralnomex_qaudiooutput_start(void* container, void* device)
{
    audioOutput(container)->start(static_cast<QIODevice*>(device));
}

// The device that the output reads what is written to it from; the output owns it.
RALNOMEX_EXPORT void* ralnomex_qaudiooutput_startFunc(void* container)
{
    return audioOutput(container)->start();
}

// QMediaContent

RALNOMEX_EXPORT void* ralnomex_qmediacontent_constructor()
{
    return new QMediaContent();
}

RALNOMEX_EXPORT void* ralnomex_qmediacontent_constructorUrl(void* contentUrl)
{
    return new QMediaContent(url(contentUrl));
}

RALNOMEX_EXPORT void ralnomex_qmediacontent_destructor(void* container)
{
    delete static_cast<QMediaContent*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qmediacontent_isNull(void* container)
{
    return toBool(static_cast<QMediaContent*>(container)->isNull());
}

// QMediaObject

static QMediaObject* mediaObject(void* container)
{
    return static_cast<QMediaObject*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaobject_availability(void* container)
{
    return mediaObject(container)->availability();
}

RALNOMEX_EXPORT void* ralnomex_qmediaobject_availableMetaData(void* container)
{
    return stringList(mediaObject(container)->availableMetaData());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaobject_bind(void* container, void* object)
{
    return toBool(mediaObject(container)->bind(static_cast<QObject*>(object)));
}

RALNOMEX_EXPORT void ralnomex_qmediaobject_unbind(void* container, void* object)
{
    mediaObject(container)->unbind(static_cast<QObject*>(object));
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaobject_isAvailable(void* container)
{
    return toBool(mediaObject(container)->isAvailable());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaobject_isMetaDataAvailable(void* container)
{
    return toBool(mediaObject(container)->isMetaDataAvailable());
}

RALNOMEX_EXPORT void* ralnomex_qmediaobject_metaData(void* container, const char16_t* key)
{
    return newVariant(mediaObject(container)->metaData(fromUtf16(key)));
}

// QMediaPlayer

static QMediaPlayer* player(void* container)
{
    return static_cast<QMediaPlayer*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qmediaplayer_constructor(void* parent, int32_t flags)
{
    return new QMediaPlayer(static_cast<QObject*>(parent), QMediaPlayer::Flags(flags));
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_isAudioAvailable(void* container)
{
    return toBool(player(container)->isAudioAvailable());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_isVideoAvailable(void* container)
{
    return toBool(player(container)->isVideoAvailable());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_audioRole(void* container)
{
    return player(container)->audioRole();
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_setAudioRole(void* container, int32_t role)
{
    player(container)->setAudioRole(static_cast<QAudio::Role>(role));
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_bufferStatus(void* container)
{
    return player(container)->bufferStatus();
}

RALNOMEX_EXPORT void* ralnomex_qmediaplayer_currentMedia(void* container)
{
    return new QMediaContent(player(container)->currentMedia());
}

RALNOMEX_EXPORT void* ralnomex_qmediaplayer_media(void* container)
{
    return new QMediaContent(player(container)->media());
}

// A null media clears it; with a stream the media is read from that device.
RALNOMEX_EXPORT void* ralnomex_qmediaplayer_setMedia(void* container, void* media, void* stream)
{
    player(container)->setMedia(media ? *static_cast<QMediaContent*>(media) : QMediaContent(), static_cast<QIODevice*>(stream));
    return nullptr;
}

RALNOMEX_EXPORT int64_t ralnomex_qmediaplayer_duration(void* container)
{
    return player(container)->duration();
}

RALNOMEX_EXPORT int64_t ralnomex_qmediaplayer_position(void* container)
{
    return player(container)->position();
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_setPosition(void* container, int64_t position)
{
    player(container)->setPosition(position);
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_isSeekable(void* container)
{
    return toBool(player(container)->isSeekable());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_mediaStatus(void* container)
{
    return player(container)->mediaStatus();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_state(void* container)
{
    return player(container)->state();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_error(void* container)
{
    return player(container)->error();
}

RALNOMEX_EXPORT void* ralnomex_qmediaplayer_errorString(void* container)
{
    return toUtf16(player(container)->errorString());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_isMuted(void* container)
{
    return toBool(player(container)->isMuted());
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_setMuted(void* container, uint8_t muted)
{
    player(container)->setMuted(muted != 0);
}

RALNOMEX_EXPORT float ralnomex_qmediaplayer_playbackRate(void* container)
{
    return static_cast<float>(player(container)->playbackRate());
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_setPlaybackRate(void* container, float rate)
{
    player(container)->setPlaybackRate(rate);
}

RALNOMEX_EXPORT int32_t ralnomex_qmediaplayer_volume(void* container)
{
    return player(container)->volume();
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_setVolume(void* container, int32_t volume)
{
    player(container)->setVolume(volume);
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_play(void* container)
{
    player(container)->play();
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_pause(void* container)
{
    player(container)->pause();
}

RALNOMEX_EXPORT void ralnomex_qmediaplayer_stop(void* container)
{
    player(container)->stop();
}

// QAudioEncoderSettings

static QAudioEncoderSettings& audioSettings(void* container)
{
    return *static_cast<QAudioEncoderSettings*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudioencodersettings_constructor()
{
    return new QAudioEncoderSettings();
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_destructor(void* container)
{
    delete static_cast<QAudioEncoderSettings*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioencodersettings_isNull(void* container)
{
    return toBool(audioSettings(container).isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioencodersettings_bitRate(void* container)
{
    return audioSettings(container).bitRate();
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setBitRate(void* container, int32_t rate)
{
    audioSettings(container).setBitRate(rate);
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioencodersettings_channelCount(void* container)
{
    return audioSettings(container).channelCount();
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setChannelCount(void* container, int32_t channels)
{
    audioSettings(container).setChannelCount(channels);
}

RALNOMEX_EXPORT void* ralnomex_qaudioencodersettings_codec(void* container)
{
    return toUtf16(audioSettings(container).codec());
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setCodec(void* container, const char16_t* codec)
{
    audioSettings(container).setCodec(fromUtf16(codec));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioencodersettings_encodingMode(void* container)
{
    return audioSettings(container).encodingMode();
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setEncodingMode(void* container, int32_t mode)
{
    audioSettings(container).setEncodingMode(static_cast<QMultimedia::EncodingMode>(mode));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioencodersettings_quality(void* container)
{
    return audioSettings(container).quality();
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setQuality(void* container, int32_t quality)
{
    audioSettings(container).setQuality(static_cast<QMultimedia::EncodingQuality>(quality));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioencodersettings_sampleRate(void* container)
{
    return audioSettings(container).sampleRate();
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setSampleRate(void* container, int32_t rate)
{
    audioSettings(container).setSampleRate(rate);
}

RALNOMEX_EXPORT void* ralnomex_qaudioencodersettings_encodingOption(void* container, const char16_t* option)
{
    return newVariant(audioSettings(container).encodingOption(fromUtf16(option)));
}

RALNOMEX_EXPORT void* ralnomex_qaudioencodersettings_encodingOptions(void* container)
{
    return new QVariantMap(audioSettings(container).encodingOptions());
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setEncodingOption(void* container, const char16_t* option, void* value)
{
    audioSettings(container).setEncodingOption(fromUtf16(option), variantOf(value));
}

RALNOMEX_EXPORT void ralnomex_qaudioencodersettings_setEncodingOptions(void* container, void* options)
{
    audioSettings(container).setEncodingOptions(*static_cast<QVariantMap*>(options));
}

// QVideoEncoderSettings

static QVideoEncoderSettings& videoSettings(void* container)
{
    return *static_cast<QVideoEncoderSettings*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qvideoencodersettings_constructor()
{
    return new QVideoEncoderSettings();
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_destructor(void* container)
{
    delete static_cast<QVideoEncoderSettings*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qvideoencodersettings_isNull(void* container)
{
    return toBool(videoSettings(container).isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qvideoencodersettings_bitRate(void* container)
{
    return videoSettings(container).bitRate();
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setBitRate(void* container, int32_t rate)
{
    videoSettings(container).setBitRate(rate);
}

RALNOMEX_EXPORT void* ralnomex_qvideoencodersettings_codec(void* container)
{
    return toUtf16(videoSettings(container).codec());
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setCodec(void* container, const char16_t* codec)
{
    videoSettings(container).setCodec(fromUtf16(codec));
}

RALNOMEX_EXPORT int32_t ralnomex_qvideoencodersettings_encodingMode(void* container)
{
    return videoSettings(container).encodingMode();
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setEncodingMode(void* container, int32_t mode)
{
    videoSettings(container).setEncodingMode(static_cast<QMultimedia::EncodingMode>(mode));
}

RALNOMEX_EXPORT int32_t ralnomex_qvideoencodersettings_quality(void* container)
{
    return videoSettings(container).quality();
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setQuality(void* container, int32_t quality)
{
    videoSettings(container).setQuality(static_cast<QMultimedia::EncodingQuality>(quality));
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_getResolution(void* container, int32_t* width, int32_t* height)
{
    *width = videoSettings(container).resolution().width();
    *height = videoSettings(container).resolution().height();
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setResolution(void* container, int32_t width, int32_t height)
{
    videoSettings(container).setResolution(width, height);
}

RALNOMEX_EXPORT float ralnomex_qvideoencodersettings_frameRate(void* container)
{
    return static_cast<float>(videoSettings(container).frameRate());
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setFrameRate(void* container, float rate)
{
    videoSettings(container).setFrameRate(rate);
}

RALNOMEX_EXPORT void* ralnomex_qvideoencodersettings_encodingOption(void* container, const char16_t* option)
{
    return newVariant(videoSettings(container).encodingOption(fromUtf16(option)));
}

RALNOMEX_EXPORT void* ralnomex_qvideoencodersettings_encodingOptions(void* container)
{
    return new QVariantMap(videoSettings(container).encodingOptions());
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setEncodingOption(void* container, const char16_t* option, void* value)
{
    videoSettings(container).setEncodingOption(fromUtf16(option), variantOf(value));
}

RALNOMEX_EXPORT void ralnomex_qvideoencodersettings_setEncodingOptions(void* container, void* options)
{
    videoSettings(container).setEncodingOptions(*static_cast<QVariantMap*>(options));
}

// QMediaRecorder and QAudioRecorder

static QMediaRecorder* recorder(void* container)
{
    return static_cast<QMediaRecorder*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_constructor(void* media, void* parent)
{
    return new QMediaRecorder(mediaObject(media), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_mediaObject(void* container)
{
    return recorder(container)->mediaObject();
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_availableMetaData(void* container)
{
    return stringList(recorder(container)->availableMetaData());
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_supportedAudioCodecs(void* container)
{
    return stringList(recorder(container)->supportedAudioCodecs());
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_supportedContainers(void* container)
{
    return stringList(recorder(container)->supportedContainers());
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_supportedVideoCodecs(void* container)
{
    return stringList(recorder(container)->supportedVideoCodecs());
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_record(void* container)
{
    recorder(container)->record();
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_pause(void* container)
{
    recorder(container)->pause();
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_stop(void* container)
{
    recorder(container)->stop();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_state(void* container)
{
    return recorder(container)->state();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_status(void* container)
{
    return recorder(container)->status();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_availability(void* container)
{
    return recorder(container)->availability();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_error(void* container)
{
    return recorder(container)->error();
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_errorString(void* container)
{
    return toUtf16(recorder(container)->errorString());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_isMuted(void* container)
{
    return toBool(recorder(container)->isMuted());
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_setMuted(void* container, uint8_t muted)
{
    recorder(container)->setMuted(muted != 0);
}

RALNOMEX_EXPORT float ralnomex_qmediarecorder_volume(void* container)
{
    return static_cast<float>(recorder(container)->volume());
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_setVolume(void* container, float volume)
{
    recorder(container)->setVolume(volume);
}

RALNOMEX_EXPORT int64_t ralnomex_qmediarecorder_duration(void* container)
{
    return recorder(container)->duration();
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_isMetaDataAvailable(void* container)
{
    return toBool(recorder(container)->isMetaDataAvailable());
}

RALNOMEX_EXPORT int32_t ralnomex_qmediarecorder_isMetaDataWritable(void* container)
{
    return toBool(recorder(container)->isMetaDataWritable());
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_metaData(void* container, const char16_t* key)
{
    return newVariant(recorder(container)->metaData(fromUtf16(key)));
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_setMetaData(void* container, const char16_t* key, void* value)
{
    recorder(container)->setMetaData(fromUtf16(key), variantOf(value));
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_actualLocation(void* container)
{
    return new QUrl(recorder(container)->actualLocation());
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_outputLocation(void* container)
{
    return new QUrl(recorder(container)->outputLocation());
}

// A null location leaves the choice to the backend.
RALNOMEX_EXPORT void* ralnomex_qmediarecorder_setOutputLocation(void* container, void* location)
{
    recorder(container)->setOutputLocation(location ? url(location) : QUrl());
    return nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_audioCodecDescription(void* container, const char16_t* codec)
{
    return toUtf16(recorder(container)->audioCodecDescription(fromUtf16(codec)));
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_videoCodecDescription(void* container, const char16_t* codec)
{
    return toUtf16(recorder(container)->videoCodecDescription(fromUtf16(codec)));
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_containerDescription(void* container, const char16_t* format)
{
    return toUtf16(recorder(container)->containerDescription(fromUtf16(format)));
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_containerFormat(void* container)
{
    return toUtf16(recorder(container)->containerFormat());
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_setContainerFormat(void* container, const char16_t* format)
{
    recorder(container)->setContainerFormat(fromUtf16(format));
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_audioSettings(void* container)
{
    return new QAudioEncoderSettings(recorder(container)->audioSettings());
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_setAudioSettings(void* container, void* settings)
{
    recorder(container)->setAudioSettings(settings ? audioSettings(settings) : QAudioEncoderSettings());
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_videoSettings(void* container)
{
    return new QVideoEncoderSettings(recorder(container)->videoSettings());
}

RALNOMEX_EXPORT void ralnomex_qmediarecorder_setVideoSettings(void* container, void* settings)
{
    recorder(container)->setVideoSettings(settings ? videoSettings(settings) : QVideoEncoderSettings());
}

// Null settings and an empty container leave those to the backend.
RALNOMEX_EXPORT void ralnomex_qmediarecorder_setEncodingSettings(void* container, void* audio, void* video, const char16_t* format)
{
    recorder(container)->setEncodingSettings(audio ? audioSettings(audio) : QAudioEncoderSettings(),
                                             video ? videoSettings(video) : QVideoEncoderSettings(), fromUtf16(format));
}

// A native bool is 4 bytes on the managed side of these calls.
RALNOMEX_EXPORT void* ralnomex_qmediarecorder_supportedAudioSampleRates(void* container, void* settings, int32_t* continuous)
{
    bool isContinuous = false;
    void* rates = variantList(recorder(container)->supportedAudioSampleRates(
        settings ? audioSettings(settings) : QAudioEncoderSettings(), &isContinuous));
    *continuous = toBool(isContinuous);
    return rates;
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_supportedFrameRates(void* container, void* settings, int32_t* continuous)
{
    bool isContinuous = false;
    QList<float> rates;
    for (qreal rate : recorder(container)->supportedFrameRates(settings ? videoSettings(settings) : QVideoEncoderSettings(), &isContinuous))
        rates.append(static_cast<float>(rate));
    *continuous = toBool(isContinuous);
    return variantList(rates);
}

RALNOMEX_EXPORT void* ralnomex_qmediarecorder_supportedResolutions(void* container, void* settings, int32_t* continuous)
{
    bool isContinuous = false;
    void* resolutions = variantList(recorder(container)->supportedResolutions(
        settings ? videoSettings(settings) : QVideoEncoderSettings(), &isContinuous));
    *continuous = toBool(isContinuous);
    return resolutions;
}

static QAudioRecorder* audioRecorder(void* container)
{
    return static_cast<QAudioRecorder*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudiorecorder_constructor(void* parent)
{
    return new QAudioRecorder(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qaudiorecorder_audioInput(void* container)
{
    return toUtf16(audioRecorder(container)->audioInput());
}

RALNOMEX_EXPORT void ralnomex_qaudiorecorder_setAudioInput(void* container, const char16_t* name)
{
    audioRecorder(container)->setAudioInput(fromUtf16(name));
}

RALNOMEX_EXPORT void* ralnomex_qaudiorecorder_audioInputDescription(void* container, const char16_t* name)
{
    return toUtf16(audioRecorder(container)->audioInputDescription(fromUtf16(name)));
}

RALNOMEX_EXPORT void* ralnomex_qaudiorecorder_defaultAudioInput(void* container)
{
    return toUtf16(audioRecorder(container)->defaultAudioInput());
}

RALNOMEX_EXPORT void* ralnomex_qaudiorecorder_audioInputs(void* container)
{
    return stringList(audioRecorder(container)->audioInputs());
}

// QAudioProbe

static QAudioProbe* probe(void* container)
{
    return static_cast<QAudioProbe*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qaudioprobe_constructor(void* parent)
{
    qRegisterMetaType<QAudioBuffer>();
    return new QAudioProbe(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioprobe_isActive(void* container)
{
    return toBool(probe(container)->isActive());
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioprobe_setSourceObject(void* container, void* source)
{
    return toBool(probe(container)->setSource(mediaObject(source)));
}

RALNOMEX_EXPORT int32_t ralnomex_qaudioprobe_setSourceRecorder(void* container, void* source)
{
    return toBool(probe(container)->setSource(recorder(source)));
}

// QSound

static QSound* sound(void* container)
{
    return static_cast<QSound*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qsound_constructor(const char16_t* fileName, void* parent)
{
    return new QSound(fromUtf16(fileName), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void ralnomex_qsound_staticPlay(const char16_t* fileName)
{
    QSound::play(fromUtf16(fileName));
}

RALNOMEX_EXPORT void ralnomex_qsound_play(void* container)
{
    sound(container)->play();
}

RALNOMEX_EXPORT void ralnomex_qsound_stop(void* container)
{
    sound(container)->stop();
}

RALNOMEX_EXPORT void* ralnomex_qsound_fileName(void* container)
{
    return toUtf16(sound(container)->fileName());
}

RALNOMEX_EXPORT int32_t ralnomex_qsound_isFinished(void* container)
{
    return toBool(sound(container)->isFinished());
}

RALNOMEX_EXPORT int32_t ralnomex_qsound_loops(void* container)
{
    return sound(container)->loops();
}

RALNOMEX_EXPORT int32_t ralnomex_qsound_loopsRemaining(void* container)
{
    return sound(container)->loopsRemaining();
}

RALNOMEX_EXPORT int32_t ralnomex_qsound_setLoops(void* container, int32_t number)
{
    sound(container)->setLoops(number);
    return sound(container)->loops();
}

// QSoundEffect

static QSoundEffect* soundEffect(void* container)
{
    return static_cast<QSoundEffect*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qsoundeffect_constructor(void* parent)
{
    return new QSoundEffect(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void ralnomex_qsoundeffect_play(void* container)
{
    soundEffect(container)->play();
}

RALNOMEX_EXPORT void ralnomex_qsoundeffect_stop(void* container)
{
    soundEffect(container)->stop();
}

RALNOMEX_EXPORT int32_t ralnomex_qsoundeffect_loops(void* container)
{
    return soundEffect(container)->loopCount();
}

RALNOMEX_EXPORT int32_t ralnomex_qsoundeffect_loopsRemaining(void* container)
{
    return soundEffect(container)->loopsRemaining();
}

RALNOMEX_EXPORT int32_t ralnomex_qsoundeffect_setLoops(void* container, int32_t number)
{
    soundEffect(container)->setLoopCount(number);
    return soundEffect(container)->loopCount();
}

RALNOMEX_EXPORT void* ralnomex_qsoundeffect_category(void* container)
{
    return toUtf16(soundEffect(container)->category());
}

RALNOMEX_EXPORT void ralnomex_qsoundeffect_setCategory(void* container, const char16_t* category)
{
    soundEffect(container)->setCategory(fromUtf16(category));
}

RALNOMEX_EXPORT int32_t ralnomex_qsoundeffect_isLoaded(void* container)
{
    return toBool(soundEffect(container)->isLoaded());
}

RALNOMEX_EXPORT int32_t ralnomex_qsoundeffect_isPlaying(void* container)
{
    return toBool(soundEffect(container)->isPlaying());
}

RALNOMEX_EXPORT int32_t ralnomex_qsoundeffect_isMuted(void* container)
{
    return toBool(soundEffect(container)->isMuted());
}

RALNOMEX_EXPORT void ralnomex_qsoundeffect_setMuted(void* container, uint8_t muted)
{
    soundEffect(container)->setMuted(muted != 0);
}

RALNOMEX_EXPORT float ralnomex_qsoundeffect_volume(void* container)
{
    return static_cast<float>(soundEffect(container)->volume());
}

RALNOMEX_EXPORT void ralnomex_qsoundeffect_setVolume(void* container, float volume)
{
    soundEffect(container)->setVolume(volume);
}

RALNOMEX_EXPORT void* ralnomex_qsoundeffect_source(void* container)
{
    return new QUrl(soundEffect(container)->source());
}

RALNOMEX_EXPORT void* ralnomex_qsoundeffect_setSource(void* container, void* source)
{
    soundEffect(container)->setSource(url(source));
    return nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qsoundeffect_staticSupportedMimeTypes()
{
    return stringList(QSoundEffect::supportedMimeTypes());
}
