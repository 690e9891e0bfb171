/*
 * Shows the available collectors as a checkable tree and the archive destination in a property
 * grid, and lets the user start gathering or close the window. Setting Collectors sorts them by
 * name and builds one node per entity, with each node's Tag holding its entity, so checking a node
 * writes IsSelected straight into the entity objects. The Gather link raises GatheringRequested,
 * and any exception from its handlers is shown in a message box. Status and progress go through a
 * tracker built lazily over the status strip.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.InfoCollector;
using Enterprise.Common;
using InfoCollector.Mvp;
using InfoCollector.Mvp.ProgressTracking;
using InfoCollector.PropertyGridHelpers;

namespace InfoCollector
{
	/// <summary>
	/// This is the main form for the application.
	/// </summary>
	public sealed partial class MainForm : Form, InfoCollector.Mvp.IView
	{
        /// <summary>
        /// Sorted copy of the collectors last passed to Collectors; null until that setter has run.
        /// </summary>
        private List<IConfigurableEntity> _collectors;
        /// <summary>
        /// The one object bound to the property grid on load; DestinationArchive reads and writes
        /// its ArchiveSettings, so the grid shows whatever was last assigned there.
        /// </summary>
        private readonly InfoTargetSettings _infoTargetSettings = new InfoTargetSettings();
        private IProgressTracker _progressTracker;


		public MainForm()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Starts with a handler assigned, so the event is non-null even with no subscriber.
		/// </summary>
		public event Action GatheringRequested = Actions.DoNothing;


        public IEnumerable<IConfigurableEntity> Collectors {
            get {
                return _collectors;
            }
            set {
                _collectors = new List<IConfigurableEntity>(value);
                // The invariant, case-insensitive comparison keeps the order the same whatever the
                // user's culture, so "beta" still sorts after "Alpha".
                _collectors.Sort((left, right) => string.Compare(left.Name, right.Name, StringComparison.InvariantCultureIgnoreCase));
                _treeView.Nodes.Clear();
                _collectors.ForEach(entity => AddEntityToTreeView(entity, _treeView.Nodes));
                _treeView.ExpandAll();
            }
        }

		public TargetArchiveSettings DestinationArchive {
			get {
				return _infoTargetSettings.ArchiveSettings;
			}
			set {
				_infoTargetSettings.ArchiveSettings = value;
				// Refresh makes the grid re-read the newly assigned settings object.
				_targetSettingsPropGrid.Refresh();
			}
		}


		/// <summary>
        /// Brings the main form up and display it to the user.
        /// </summary>
        public void Run() {
            // Application.Run blocks until this form is closed.
            Application.Run(this);
        }


        public IProgressTracker ProgressTracker {
            get {
                // Created on first access and reused on every later call.
                return _progressTracker ?? (_progressTracker = new StatusBarProgressTracker(_statusLabel, _progressBar));
            }
        }

        public bool RunInDebugMode {
            get;
            set;
        }


        /// <summary>
        /// Initializes the main form by
        ///     - setting up PropertyGrid with formatting information.
        /// </summary>
        private void OnMainFormLoaded(object sender, EventArgs e) {
            // we need PropertySort.NoSort, otherwise target archive settings properties will be sorted alphabetically.
            _targetSettingsPropGrid.PropertySort = PropertySort.NoSort;
            _targetSettingsPropGrid.SelectedObject = _infoTargetSettings;
            // Expands the archive settings, whose converter shows an empty summary, so their
            // nested properties are visible without a click.
            _targetSettingsPropGrid.ExpandAllGridItems();
        }

        /// <summary>
        /// Shows description related to the current selection in the tree view.
        /// </summary>
        private void OnTreeViewSelected(object sender, TreeViewEventArgs e) {
            var selectedEntity = ExtractEntityFromTreeNode(e.Node);
            _lblInfo.Text = selectedEntity.Description;
        }

        /// <summary>
        /// Checks/clears an entity double clicked on by the user.
        /// </summary>
        private void OnTreeViewDoubleClicked(object sender, EventArgs e) {
            var mouseEvent = e as MouseEventArgs;
            if (mouseEvent == null)
                return;
            if (mouseEvent.Button != MouseButtons.Left)
                return;


            // Toggles the node under the pointer, not the selected one. Setting Checked from code
            // raises AfterCheck with an Unknown action, which OnTreeViewChecked ignores, so the
            // change is propagated here explicitly.
            var node = _treeView.GetNodeAt(mouseEvent.X, mouseEvent.Y);
            if (node == null)
                return;
            node.Checked = !node.Checked;
            ProcessChangeOfCheckedState(node, node.Checked);
        }

        /// <summary>
        /// Makes sure item that was right clicked or moused over is selected.
        /// </summary>
        private void OnTreeViewMouseClicked(object sender, MouseEventArgs e) {
            // Any button but the left selects the node under the pointer so its description is
            // shown; GetNodeAt gives null over empty space.
            if (e.Button != MouseButtons.Left) {
                _treeView.SelectedNode = _treeView.GetNodeAt(e.X, e.Y);
            }
        }

        /// <summary>
        /// Each time node's selected state is altered it means the value of 'IsSelected' should be changed.
        /// 
        /// During the process children nodes should (non)selected as well.
        /// </summary>
        private void OnTreeViewChecked(object sender, TreeViewEventArgs e) {
            // Checks set from code, while building the tree or propagating a change, arrive with
            // TreeViewAction.Unknown; ignoring them stops each propagation step from starting
            // another propagation.
            if (e.Action != TreeViewAction.ByKeyboard && e.Action != TreeViewAction.ByMouse)
                return;

            var theNode = e.Node;
            var isChecked = theNode.Checked;
            ProcessChangeOfCheckedState(theNode, isChecked);
            _treeView.SelectedNode = theNode;
        }

        private static void AddEntityToTreeView(IConfigurableEntity entity, TreeNodeCollection nodes) {
            Guard.CheckNotNull(entity, "entity");

            // The Tag link between node and entity is what ExtractEntityFromTreeNode depends on
            // throughout this class.
            var newNode = nodes.Add(entity.Name);
            newNode.Tag = entity;
            newNode.ImageIndex = 0;

            if (entity.Children != null) {
                entity.Children.ForEach(child => AddEntityToTreeView(child, newNode.Nodes));
            }

            // Set after the children exist; the resulting AfterCheck is ignored, so each entity's
            // own IsSelected decides its node, with nothing pushed to children or parents.
            newNode.Checked = entity.IsSelected;
        }


        private static void ProcessChangeOfCheckedState(TreeNode theNode, bool isChecked) {
            var entity = ExtractEntityFromTreeNode(theNode);
            entity.IsSelected = isChecked;
            // Checking or clearing a node applies the same state to all its descendants and their
            // entities.
            theNode.Nodes.ForEach<TreeNode>(node => CheckNodeAndDescendants(node, isChecked));

            if (theNode.Parent == null)
                return;

            // Checking a node checks every ancestor, while clearing clears ancestors only until
            // one still has a checked child. For A > B > {C, D} with D checked, clearing C stops
            // at B, leaving B and A checked; with D clear, B is cleared, then A too unless another
            // child of A is checked.
            var parentNode = theNode.Parent;
            while (parentNode != null) {
                if (isChecked) {
                    CheckNodeAndItsEntity(parentNode, true);
                } else {
                    if (CountCheckedChildren(parentNode) != 0)
                        return;
                    CheckNodeAndItsEntity(parentNode, false);
                }
                parentNode = parentNode.Parent;
            }
        }

        private static void CheckNodeAndDescendants(TreeNode node, bool isChecked) {
            CheckNodeAndItsEntity(node, isChecked);
            node.Nodes.ForEach<TreeNode>(child => CheckNodeAndDescendants(child, isChecked));
        }

        private static void CheckNodeAndItsEntity(TreeNode node, bool isChecked) {
            Guard.CheckNotNull(node, "node");

            node.Checked = isChecked;
            ExtractEntityFromTreeNode(node).IsSelected = isChecked;
        }

        private static int CountCheckedChildren(TreeNode parentNode) {
            // Counts direct children only; grandchildren are not examined.
            return parentNode.Nodes.CountIf(node => ((TreeNode)node).Checked);
        }

        private static IConfigurableEntity ExtractEntityFromTreeNode(TreeNode node) {
            return (IConfigurableEntity)node.Tag;
        }


		private void OnLinkCloseClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Close();
		}

		private void OnLinkGatherClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			OnGatheringRequested();
		}


		private void OnGatheringRequested() {
			// Covers the case where every handler, including the initial one, has been removed.
			if (GatheringRequested == null) {
				return;
			}

			try {
				GatheringRequested();
			}
			catch (Exception x) {
				// The normal text holds the message and stack trace of the exception and of its
				// immediate inner exception only; debug mode shows x.ToString(), which also covers
				// the whole inner-exception chain.
				var sb = new StringBuilder();
				sb.AppendLine(x.Message);
				sb.AppendLine(x.StackTrace);
				if (x.InnerException != null) {
					sb.AppendLine(x.InnerException.Message);
					sb.AppendLine(x.InnerException.StackTrace);
				}

				MessageBox.Show(this, RunInDebugMode ? x.ToString() : sb.ToString(), x.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}


        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
	}
}
