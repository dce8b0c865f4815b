/*
 * A user control that keeps a set of .wav files in a Sound folder under the application's common
 * data path and plays one of them. On load it creates that folder if it is missing, seeding it
 * with two sounds from embedded resources. It then lists the folder's .wav files in a checked list
 * and restores the saved choice. The chosen file's path and index and the play and random flags
 * live in Properties.Settings.Default: the handlers write and save them, and the two check boxes
 * are bound to them. Buttons play the highlighted file, add a file through a dialog, or delete
 * one, and each change re-lists the folder through FindSound. SoundPlay, the public entry point,
 * works from the saved settings, and from the folder in random mode.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Vista_Api;
using PelvaDex.Properties;


namespace PelvaDex
{
    public partial class SoundControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One dialog instance is kept for the control's lifetime, so its FileOk subscription must
        /// be managed by hand in simpleButton2_Click.
        /// </summary>
        private Vista_Api.OpenFileDialog FD=new Vista_Api.OpenFileDialog();
        public SoundControl()
        {
            InitializeComponent();
        }
        #region События на контроле звука

        /// <summary>
        /// Событие на загрузку контрола 
        /// </summary>
        private void SoundControl_Load(object sender, EventArgs e)
        {

            // Проверяем, существует ли папка с набором звуков если нет , то создаём и копируем 2 стандартных звука из           // ресурса  в эту папку .
            bool ex = System.IO.Directory.Exists(Application.CommonAppDataPath + @"\Sound");
            // This only runs when the folder is absent. If a user deletes just the two default
            // files, they are not restored here.
            if (ex == false)
            {
                System.IO.Directory.CreateDirectory(Application.CommonAppDataPath + @"\Sound");
                FileStream File1 = new FileStream(Application.CommonAppDataPath + @"\Sound\Sound1.wav", FileMode.OpenOrCreate, FileAccess.Write);
                BinaryReader br1 = new BinaryReader(Properties.Resources.Sound1);
                BinaryWriter bw1 = new BinaryWriter(File1);
                // ReadBytes is given the whole stream length, cast to int, so each embedded sound
                // is copied in one read.
                bw1.Write(br1.ReadBytes((int) Properties.Resources.Sound1.Length));
                File1.Dispose();
                File1 = new FileStream(Application.CommonAppDataPath + @"\Sound\Sound2.wav", FileMode.OpenOrCreate, FileAccess.Write);
                br1 = new BinaryReader(Properties.Resources.Sound2);
                bw1 = new BinaryWriter(File1);
                bw1.Write(br1.ReadBytes((int) Properties.Resources.Sound2.Length));
                File1.Dispose();
                
            }
            // The list is filled before the settings checks below, so it shows the files even when
            // sound is off.
            FindSound();                                                       // Ищем аудиодорожки в папке 

            // With sound off, the play and delete buttons and the list are disabled, but the add
            // button is left enabled.
            if (Properties.Settings.Default.SoundPlay == false)
            {
                simpleButton1.Enabled = false;
                simpleButton3.Enabled = false;
                checkedListBox1.Enabled = false;
                return;
            }
            // In random mode no item is checked, because SoundPlay picks a file itself.
            if (Properties.Settings.Default.RandomSoundPlay == true)
            {
                return;
            }
            // Проверка , выделен ли предыдущий воспроизводимый звуковой файл в лист боксе.

            if (checkedListBox1.Items.Count > Properties.Settings.Default.SoundIndex)
            {
                // SoundIndex is a position in the list, not a name, so it only points at the same
                // file while the folder holds the same files in the same order. If the index is
                // past the end of the list, the first item is checked instead, if there is one.
                checkedListBox1.SetItemChecked(Properties.Settings.Default.SoundIndex, true);
            } else if (checkedListBox1.Items.Count != 0)
            {
                // Checking an item here raises checkedListBox1_ItemCheck, which rewrites
                // UserSoundPatch and SoundIndex to this item and saves them.
                checkedListBox1.SetItemChecked(0, true);
            }
        }



        /// <summary>
        /// Rebuilds the list from the top level of the Sound folder and leaves every item
        /// unchecked. If listing fails, for example because the folder is gone, the list stays
        /// empty and SoundPlay is switched off and saved.
        /// </summary>
        private void FindSound()
        {
            try
            {
                checkedListBox1.Items.Clear();
                // The count from this first listing only sizes the FileInfo array; AllFiles is
                // filled by the listing below.
                int i = (System.IO.Directory.GetFiles(Application.CommonAppDataPath + @"\Sound", @"*.wav", SearchOption.TopDirectoryOnly)).Length;
                string[] AllFiles = new string[i];
                System.IO.FileInfo[] FL = new FileInfo[i];
                AllFiles = System.IO.Directory.GetFiles(Application.CommonAppDataPath + @"\Sound", @"*.wav", SearchOption.TopDirectoryOnly);
                int a = 0;
                foreach (string ss in AllFiles)
                {
                    FL[a] = new FileInfo(AllFiles[a]);
                    // Items hold bare names such as "Sound1.wav". Play, delete and ItemCheck
                    // rebuild the full path by prefixing the Sound folder path.
                    checkedListBox1.Items.Add(FL[a].Name.ToString(),false);
                    a = a + 1;
                }
            }
            catch (Exception)
            {
                
                Properties.Settings.Default.SoundPlay = false;
                Properties.Settings.Default.Save(); 
            }
        }


        private void checkedListBox1_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Метод на клик кнопки удаления файла из кортролла звука
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is the highlighted row, not necessarily the checked one. With no
                // selection it is null, and the catch below shows the "choose a file" message.
                DialogResult result = MessageBox.Show("Вы действительно хотите удалить файл \n " + checkedListBox1.SelectedItem.ToString() + " ?", "Удаление", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    System.IO.File.Delete(Application.CommonAppDataPath + @"\Sound\" + checkedListBox1.SelectedItem.ToString());
                    FindSound();
                    // Once the last file is deleted, random play is turned off and saved, since
                    // there is nothing left to pick from.
                    if (checkedListBox1.Items.Count == 0)
                    {
                        Properties.Settings.Default.RandomSoundPlay = false;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Выберете файл для удаления \r\n" + ex.Message.ToString(), "Ошибка");
            }
        }
        /// <summary>
        /// Toggles random mode. Unchecking it re-enables the list so a single file can be chosen
        /// again.
        /// </summary>
        private void checkEdit1_CheckStateChanged(object sender, EventArgs e)
        {
            // Переключатель схемы проигрывания звуковых файлов
            if (checkEdit1.Checked == false)
            {
                checkedListBox1.Enabled = true;
                Settings.Default.RandomSoundPlay = false;
                Properties.Settings.Default.Save();
            }
            else
            {
                checkedListBox1.Enabled = false;
                // The saved item is re-checked only when its index is still inside the list. That
                // check turns random play off, so random play is saved after it.
                if (checkedListBox1.Items.Count > Properties.Settings.Default.SoundIndex)
                {
                    checkedListBox1.SetItemCheckState(Properties.Settings.Default.SoundIndex,CheckState.Checked);
                } 
                Settings.Default.RandomSoundPlay = true;
                Properties.Settings.Default.Save();
                // Turning random on also checks the sound check box, which runs
                // checkEdit2_CheckStateChanged when its state actually changes.
                checkEdit2.Checked = true;
            }
        }

        /// <summary>
        /// checkEdit2 is also bound two-way to Settings.SoundPlay with OnPropertyChanged, so the
        /// bound setting follows the box alongside the writes made here.
        /// </summary>
        private void checkEdit2_CheckStateChanged(object sender, EventArgs e)
        {
            // Переключатель включения звука
            if (checkEdit2.Checked == true)
            {
                if (checkedListBox1.Items.Count != 0)
                {
                    Properties.Settings.Default.SoundPlay = true;
                    Properties.Settings.Default.Save();
                    simpleButton1.Enabled = true;
                    simpleButton2.Enabled = true;
                    simpleButton3.Enabled = true;
                    checkedListBox1.Enabled = true;
                }
                else
                {
                    // With no files, only the add button is enabled so files can be added.
                    // RandomSoundPlay is cleared in memory here but not saved.
                    MessageBox.Show("Воспроизводить нечего !!! \r\n добавьте звуковые файлы в формате *.wav", "Ошибка");
                    Properties.Settings.Default.RandomSoundPlay = false;
                    simpleButton2.Enabled = true;
                }
            }
            else
            {
                // Turning sound off clears both flags and saves them. The buttons stay usable
                // while the list is locked.
                Properties.Settings.Default.SoundPlay = false;
                Properties.Settings.Default.RandomSoundPlay = false;
                Properties.Settings.Default.Save(); 
                simpleButton1.Enabled = true;
                simpleButton2.Enabled = true;
                simpleButton3.Enabled = true;
                checkedListBox1.Enabled = false;
            }
        }

        private void openFileDialog2_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// PlaySync blocks the UI thread until the sound ends. A missing selection or an unreadable
        /// file is swallowed and nothing plays.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Воспроизводим выбранный аудиофайл из контрола
            try
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer(Application.CommonAppDataPath + @"\Sound\" + checkedListBox1.SelectedItem.ToString());
                player.PlaySync();
            }
            catch (Exception)
            {
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Кпонка добавления нового звукового файла в набор.

            FD.Title = "Выбор файла :";
            FD.Filter = "Файлы типа (*.wav)|*.wav";
            // Removing the handler before adding it keeps exactly one FileOk subscription, however
            // many times the button is clicked.
            FD.FileOk -= new System.ComponentModel.CancelEventHandler(FD_FileOk);
            FD.FileOk += new System.ComponentModel.CancelEventHandler(FD_FileOk);
            FD.ShowDialog(this);

        }

        /// <summary>
        /// Repeats the first-run setup from SoundControl_Load in case the Sound folder was removed
        /// after the control loaded. It then copies the chosen file in.
        /// </summary>
        private void FD_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Обработка окончания выбора файла для добавления в набор 
            System.IO.FileInfo FI = new System.IO.FileInfo(FD.FileName);
            bool ex = System.IO.Directory.Exists(Application.CommonAppDataPath + @"\Sound");
           if (ex ==false)
           { 
            System.IO.Directory.CreateDirectory(Application.CommonAppDataPath + @"\Sound");
 
            FileStream File1 = new FileStream(Application.CommonAppDataPath + @"\Sound\Sound1.wav", FileMode.OpenOrCreate, FileAccess.Write);
            BinaryReader br1 = new BinaryReader(Properties.Resources.Sound1);
            BinaryWriter bw1 = new BinaryWriter(File1);
            bw1.Write(br1.ReadBytes((int)Properties.Resources.Sound1.Length));
            File1.Dispose();
            File1 = new FileStream(Application.CommonAppDataPath + @"\Sound\Sound2.wav", FileMode.OpenOrCreate, FileAccess.Write);
            br1 = new BinaryReader(Properties.Resources.Sound2);
            bw1 = new BinaryWriter(File1);
            bw1.Write(br1.ReadBytes((int)Properties.Resources.Sound2.Length));
            File1.Dispose();
                
            }
 
            // overwrite is true, so a file with the same name replaces the one already in the
            // folder. A file that already lies in the folder is not copied onto itself.
            if (FI.DirectoryName != new System.IO.DirectoryInfo(Application.CommonAppDataPath + @"\Sound").FullName)
                System.IO.File.Copy(FD.FileName, Application.CommonAppDataPath + @"\Sound\" + FI.Name , true );
            // Re-listing adds every item unchecked, so no row shows a check afterwards, while the
            // saved UserSoundPatch and SoundIndex stay unchanged.
            FindSound();
        }

        /// <summary>
        /// Plays the checked list item, saved as UserSoundPatch, or a random file from the folder
        /// when random mode is on. Errors are ignored, so a missing file or a lack of selection
        /// plays nothing.
        /// </summary>
        public void SoundPlay()
        {
            try
            {
                System.Media.SoundPlayer player = new SoundPlayer();
                // In normal mode, the full path stored by checkedListBox1_ItemCheck is played.
                if (Properties.Settings.Default.RandomSoundPlay == false)
                {
                    player.SoundLocation = Properties.Settings.Default.UserSoundPatch;
                    player.PlaySync();
                }
                else
                {
                    // GetFiles has no pattern here, so any file in the folder can be picked, not
                    // only .wav files.
                    string[] allfiles = System.IO.Directory.GetFiles(Application.CommonAppDataPath + @"\Sound\");
                    Random r = new Random();

                    // r.Next(n) returns 0 to n-1; with 3 files the index is 0, 1 or 2. With an
                    // empty folder Next(0) returns 0, indexing throws, and the catch plays
                    // nothing.
                    player.SoundLocation = allfiles[r.Next(allfiles.Length)];
                    player.PlaySync();
                }
                player.Dispose();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Keeps at most one item checked: checking one unchecks every other. Those unchecks raise
        /// this handler again with the Unchecked state, which the if skips.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.State == CheckState.Checked)
            {
                for (int i = 0; i < checkedListBox1.Items.Count ; i++)
                {
                    if (i != e.Index)
                    {
                        checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
                // Example: checking index 2 of "a.wav", "b.wav", "c.wav" saves the path
                // Sound\c.wav under the common data path and SoundIndex 2. It also forces sound on
                // and random off.
                Properties.Settings.Default.UserSoundPatch = Application.CommonAppDataPath + @"\Sound\" + checkedListBox1.Items[e.Index].ToString();
                Properties.Settings.Default.SoundIndex = e.Index;
                Properties.Settings.Default.SoundPlay = true;
                Properties.Settings.Default.RandomSoundPlay = false;
                Properties.Settings.Default.Save();
            }
        }

     }
}
