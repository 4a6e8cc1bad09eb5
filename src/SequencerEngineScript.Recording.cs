/*
 * Records from the microphone and saves each take as a numbered WAV file. RecordButtonFunction
 * starts recording on one call and stops on the next. CalculateElapsedTime, whenever it runs
 * during a take, stops it once RecordLength seconds have passed. Stopping caps ElapsedTime, and
 * SaveRecording then writes that many seconds of MyAudioClip under MyPath. It then tells the
 * RecordPlayer on RecordsMenu which file is new.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// The first tap records from the microphone for at most RecordLength seconds; the next one
    /// saves what was recorded.
    /// </summary>
    private void RecordButtonFunction()
    {
        if (!isRecording)
        {
            // A null device name selects the default microphone. Looping is off, so the clip holds
            // at most RecordLength seconds at 44100 Hz.
            MyAudioClip = Microphone.Start(null, false, RecordLength, 44100);
            isRecording = true;
            StartTime = Time.time;
            CalculateTimeinterval = true;
            Recimage.sprite = Red;
        }
        else
        {
            Microphone.End(null);
            isRecording = false;
            CalculateTimeinterval = false;
            // Capped because the clip holds no more than RecordLength seconds, and SaveRecording
            // sizes its sample buffer from this value.
            ElapsedTime = Math.Min(Time.time - StartTime, RecordLength);
            Recimage.sprite = Black;
            SaveRecording();
        }
    }

    private void CalculateElapsedTime()
    {
        if (CalculateTimeinterval)
        {
            ElapsedTime = Time.time - StartTime;
            if (ElapsedTime >= RecordLength)
            {
                // isRecording is still true, so this call takes the stop branch and saves the
                // take.
                RecordButtonFunction();
            }
        }
    }

    /// <summary>
    /// Writes the first ElapsedTime seconds of MyAudioClip as a 16-bit PCM WAV file under a new
    /// name, then has the records player load it.
    /// </summary>
    private void SaveRecording()
    {
        int number = 1;
        // Takes the lowest free number: with Record1.wav and Record2.wav present, the new file is
        // Record3.wav.
        while (File.Exists(MyPath + "Record" + number + ".wav"))
        {
            number++;
        }
        string fileName = "Record" + number + ".wav";

        int channels = MyAudioClip.channels;
        int frequency = MyAudioClip.frequency;
        // Samples are interleaved, one per channel per frame. For example, 2.5 seconds of mono at
        // 44100 Hz gives 110250 floats.
        float[] data = new float[(int)Math.Round(ElapsedTime * frequency) * channels];
        MyAudioClip.GetData(data, 0);
        using (BinaryWriter writer = new BinaryWriter(File.Create(MyPath + fileName)))
        {
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size counts everything after this field: 36 header bytes plus two bytes per
            // sample. BinaryWriter writes ints little-endian, as the WAV format expects.
            writer.Write(36 + data.Length * 2);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)channels);
            writer.Write(frequency);
            // Byte rate and block align for 16-bit samples. Mono at 44100 Hz gives 88200 bytes a
            // second and 2 bytes a frame.
            writer.Write(frequency * channels * 2);
            writer.Write((short)(channels * 2));
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(data.Length * 2);
            foreach (float sample in data)
            {
                // Values outside -1 to 1 are clamped first. After scaling, 0.5 becomes 16383 and
                // -1 becomes -32767.
                writer.Write((short)(Math.Clamp(sample, -1f, 1f) * 32767));
            }
        }

        Debug.Log("Recording saved: " + MyPath + fileName);
        RecinfoText.text = fileName;
        RecordinfoAnimator.SetTrigger("Show");
        FileInfo[] files = new DirectoryInfo(MyPath).GetFiles();
        // The new file's position in the folder listing, counted from 1, is passed on. A name not
        // found in the listing would give 0.
        RecordsMenu.GetComponent<RecordPlayer>().ReArrangeSoundFiles(Array.FindIndex(files, f => f.Name == fileName) + 1);
    }

    private void MenuRecordFunction()
    {
        SetPanelOpen(RecordsMenu, true);
    }

    private void RecBackFunction()
    {
        SetPanelOpen(RecordsMenu, false);
    }
}
